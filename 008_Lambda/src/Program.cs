/*
 * Sorts an int array in place using a caller-supplied comparison delegate, and copies the elements
 * matching a predicate delegate into a new array. Main passes the comparer as a named method,
 * lambdas and an anonymous method, printing the array after each step.
 */
using System;

namespace Lambda
{
    class Program
    {
        public delegate int IntComparator(int x, int y);
        public delegate bool IntFilter(int x);

        /// <summary>
        /// Selection sort: each pass finds the element that comp orders first among positions i
        /// onward and swaps it into position i.
        /// </summary>
        static void sortArray(int[] array, IntComparator comp)
        {

            for (int i = 0; i < array.Length; i++)
            {

                int min = i;



                for (int j = i + 1; j < array.Length; j++)
                {

                    // Strict < 0 keeps the earliest of equal elements, avoiding needless swaps.
                    if (comp(array[j], array[min]) < 0)
                    {
                        min = j;
                    }

                }


                if (i != min)
                {

                    int tmp = array[i];
                    array[i] = array[min];
                    array[min] = tmp;

                }

            }

        }

        /// <summary>
        /// Counts matches first to size the result exactly, then copies them in order, so filter
        /// runs twice per element; no matches give an empty array.
        /// </summary>
        static int[] getElements(int[] array, IntFilter filter)
        {

            int size = 0;

            foreach(int element in array)
            {

                if (filter(element)) size++;

            }



            int[] filtered = new int[size];


            for (int i = 0, j = 0; i < array.Length; i++)
            {

                if (filter(array[i])) filtered[j++] = array[i];

            }



            return filtered;

        }

        static int ascending(int x, int y) { return x - y; }
        /// <summary>
        /// Swapping the operands reverses the order that ascending gives.
        /// </summary>
        static int descending(int x, int y) { return y - x; }

        static void Main(string[] args)
        {

            int[] array = { 4, 1, 7, 8, 3, 9 };

            foreach (int i in array) Console.Write(i + " ");
            Console.WriteLine();

            // {4, 1, 7, 8, 3, 9} becomes 9 8 7 4 3 1.
            sortArray(array, descending);

            foreach (int i in array) Console.Write(i + " ");
            Console.WriteLine();

            IntComparator c = (x, y) => x - y;
            IntComparator d = (int x, int y) => x - y;
            IntComparator e = (x, y) => { return x - y; };
            IntComparator f = delegate (int x, int y) { return x - y; };

            sortArray(array, c);

            foreach (int i in array) Console.Write(i + " ");
            Console.WriteLine();

            sortArray(array, (int x, int y) => x - y);

            foreach (int i in array) Console.Write(i + " ");
            Console.WriteLine();

            IntFilter h = (int x) => x % 2 == 0;

            // After the ascending sorts, the array is 1 3 4 7 8 9, so evens holds 4 8.
            int[] evens = getElements(array, h);

            foreach (int i in evens) Console.Write(i + " ");
            Console.WriteLine();
        }
    }
}
