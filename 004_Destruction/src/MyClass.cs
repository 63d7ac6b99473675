/*
 * Prints a message when finalized or disposed; disposing stops the later finalizer from running.
 */
using System;

namespace Destruction
{
    class MyClass : IDisposable
    {
        ~MyClass()
        {
            Console.WriteLine("Finalizing!");
        }
       public void Dispose()
        {
            Console.WriteLine("Disposing!");
            // Without this, the finalizer would still print after disposal.
            GC.SuppressFinalize(this);
        }
    }
}
