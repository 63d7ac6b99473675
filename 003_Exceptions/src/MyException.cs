/*
 * Exception that carries an integer code next to its message; only the constructor can set the
 * code.
 */
using System;

namespace Exceptions
{
    class MyException : Exception
    {
        private int errorCode;

        public MyException(string msg, int code) : base(msg)
        {
            Code = code;
        }

        public int Code { get => errorCode; private set => errorCode = value; }
    }
}
