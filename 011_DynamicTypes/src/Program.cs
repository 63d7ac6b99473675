/*
 * Resolves members at run time: a string's Length is found, an unknown member throws, and a
 * DynamicObject subclass accepts whatever properties are assigned.
 */
using System;

namespace DynamicTypes
{
    class Program
    {
        static void Main(string[] args)
        {
            dynamic r = "Ovo je string";
            int duzina = r.Length;
            Console.WriteLine("String: {0}, duzina: {1}", r, duzina);

            try
            {
                // A string has no member named XY, so binding throws here and the catch reports
                // it.
                Console.WriteLine(r.XY);
            }
            catch (Exception e)
            {
                Console.WriteLine("Nepostojece svojstvo!!");
            }

            dynamic info = new MyType();
            info.ID = 5;
            info.FirstName = "Petar";
            info.LastName = "Petrovic";
            info.Age = 25;

            Console.WriteLine("Info: {0}: {1} {2} ({3})", info.ID, info.FirstName, info.LastName, info.Age);

            r = 5;
            // The same variable now holds an int, which has no Length member, so binding fails
            // here.
            Console.WriteLine("Length {0}", r.Length);
            
        }
    }
}
