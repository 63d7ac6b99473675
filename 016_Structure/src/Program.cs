/*
 * Shows how the Complex struct behaves as a value type: default construction, copying on
 * assignment, arrays of structs and boxing, printing each value.
 */
using System;

namespace Structure
{
    class Program
    {
        static void Main(string[] args)
        {
            Complex z1;

            // The parameterless form zeroes both fields, so this prints "z1 = 0 + i*0".
            z1 = new Complex();
            Console.WriteLine("z1 = " + z1.Real + " + i*" + z1.Imaginary);

            
            // альтернативный вариант конструктора
            Complex z2 = new Complex(1.5, 2.8);
            Console.WriteLine("z2 = " + z2.Real + " + i*" + z2.Imaginary);

            // присваивание структур
            z1 = z2;
            Console.WriteLine("z1 = " + z1.Real + " + i*" + z1.Imaginary);
            // Assignment copied the whole struct, so z2 keeps 1.5 and 2.8 after this.
            z1.Real = 0.0;
            Console.WriteLine("z1 = " + z1.Real + " + i*" + z1.Imaginary); 
            Console.WriteLine("z2 = " + z2.Real + " + i*" + z2.Imaginary);

            // массивы структур
            Complex[] c = { new Complex(1.0, 2.0), new Complex(2.0, 3.0) };
            foreach(Complex z in c) Console.WriteLine("z = " + z.Real + " + i*" + z.Imaginary);

            // Boxing copies z2 into an object, and the cast unboxes a copy back.
            object o = z2;          
            z2 = (Complex)o;
            Console.WriteLine("z2 = " + z2.Real + " + i*" + z2.Imaginary);            
        }
    }
}
