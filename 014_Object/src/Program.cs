/*
 * Compares two separately built objects holding the same value by operator, Equals and reference
 * identity, then repeats after both variables share one object.
 */
using System;

namespace Object
{
    class Program
    {
        static void Main(string[] args)
        {
            TestClass t1 = new TestClass() {X = 3};
            TestClass t2 = new TestClass() {X = 3};

            // The operator forwards to Equals, so this prints True although the objects differ.
            Console.WriteLine(t1 == t2);
            Console.WriteLine(t2.Equals(t1));
            Console.WriteLine(object.ReferenceEquals(t1, t2));

            Console.WriteLine(t1);
            Console.WriteLine(t1.GetHashCode());

            t2 = t1;
            Console.WriteLine(t1 == t2);
            Console.WriteLine(t2.Equals(t1));
            Console.WriteLine(object.ReferenceEquals(t1, t2));

        }
    }
}
