/*
 * Shows how C# passes arguments: a struct copied by value, so a callee's increment is lost, and
 * two swaps where only the ref one changes the caller's variables. Out parameters are filled from
 * two ints or a params array. Main reads two integers and prints the result of each call.
 */
using System;

namespace Parameters
{
    struct Counter
    {
        int _count;

        // Methods
        public void incrementCounter()
        {
            _count++;
        }
        public int Count
        {
            get { return _count; }
        }
    }

    class Program
    {
        /// <summary>
        /// c is a copy of the caller's struct, so the increment is lost on return.
        /// </summary>
        static void f(Counter c)
        {
            c.incrementCounter();
        }

        static void swapValuesBad(int x, int y)
        {
            int tmp = x;
            x = y;
            y = tmp;
        }

        static void swapValuesGood(ref int x, ref int y)
        {
            int tmp = x;
            x = y;
            y = tmp;
        }

        static void addNumbers(int x, int y, out int s)
        {
            s = x + y;
        }

        static void addNumbers(out int s, params int[] args)
        {
            // An out parameter starts unassigned, so it needs this zero; an empty args array
            // yields 0.
            s = 0;
            for (int i = 0; i < args.Length; i++)
                s += args[i];
        }

        static void Main(string[] args)
        {
            Counter x;
            x = new Counter();
            f(x);
            // Prints 0, because f changed only its copy.
            Console.WriteLine(x.Count);

            var line = Console.ReadLine();
            // Non-numeric input throws FormatException.
            int first = Convert.ToInt32(line);
            line = Console.ReadLine();
            int second = Convert.ToInt32(line);

            swapValuesBad(first, second);
            // With inputs 2 and 5 this still prints X: 2 Y: 5.
            Console.WriteLine("X: {0} Y: {1}", first, second);

            swapValuesGood(ref first, ref second);
            Console.WriteLine("X: {0} Y: {1}", first, second);

            int sum;
            addNumbers(first, second, out sum);
            Console.WriteLine("X + Y = {0}", sum);

            int[] paramsArr = new int[3];
            paramsArr[0] = first;
            paramsArr[1] = second;
            paramsArr[2] = 3;

            // For inputs 2 and 5, the swap makes first 5 and second 2, so sum is 5 + 2 + 3 = 10.
            addNumbers(out sum, paramsArr);
            Console.WriteLine("X + Y = {0}", sum);
        }
    }
}
