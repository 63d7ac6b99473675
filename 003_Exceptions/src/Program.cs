/*
 * Throws a MyException with code 13 and prints its message, code and source; the finally block
 * prints a closing line either way.
 */
using System;

namespace Exceptions
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                throw new MyException("Ooops: ",13);
            }catch (MyException e)
            {
                Console.WriteLine(e.Message);
                Console.WriteLine(e.Code);
                // Source was never set here, so .NET reports the name of the assembly that threw.
                Console.WriteLine(e.Source);
            }catch (Exception e)
            {
                Console.WriteLine(e.Message);
                Console.WriteLine(e.Source);
            }
            finally
            {
                Console.WriteLine("Ovo se uvek izvrsava");
            }
        }
    }
}
