/*
 * Prints a fixed series of console examples in order: a greeting, an integer sum, string case
 * conversion, a decimal value, an integer array before and after sorting, a string array, and the
 * same 2×4 numbers held first as a rectangular array and then as a jagged array. The sections
 * share no state apart from the sorted array being printed before and after the sort.
 */
using System;

namespace HelloWorld
{
    internal class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Hello C# world");

            int prvi = 2;
            int drugi = 5;
            // With prvi 2 and drugi 5 the placeholders print "2 + 5 = 7".
            Console.WriteLine("{0} + {1} = {2}", prvi, drugi, prvi + drugi);

            string niz = "ovo je string";
            Console.WriteLine(niz);

            // ToUpper vraća novi niz, a original ostaje isti
            niz.ToUpper();
            Console.WriteLine(niz);

            // Printani Upper niz
            niz = niz.ToUpper();
            Console.WriteLine(niz);

            // The m suffix makes the literal a decimal, which holds 28-29 significant digits, so
            // all 19 digits print unchanged.
            decimal najmanji = 0.5121434243245454213m;
            Console.WriteLine(najmanji);

            int[] brojevi = { 3, 1, 6, 9, 4 };
            for (int i = 0; i < brojevi.Length; i++)
            {
                Console.Write(brojevi[i] + " ");
            }
            Console.WriteLine();

            // Array.Sort reorders the array in place, so the loop below prints 1 3 4 6 9.
            Array.Sort(brojevi);
            foreach (int broj in brojevi)
            {
                Console.Write(broj + " ");
            }
            Console.WriteLine();

            string[] nizovi = { "abc", "def", "ghijk" };
            foreach (string s in nizovi)
            {
                Console.Write(s + " ");
            }
            Console.WriteLine();

            int[,] matrica = { { 1, 2, 3, 4 }, { 5, 6, 7, 8 } };
            // GetLength(0) gives the row count (2) and GetLength(1) the column count (4); Length
            // would give all 8 elements.
            for (int i = 0; i < matrica.GetLength(0); i++)
            {
                for (int j = 0; j < matrica.GetLength(1); j++)
                {
                    Console.Write(matrica[i, j] + " ");
                }
                Console.WriteLine("");
            }

            // Each row of a jagged array is its own array, so the inner loop bound reads
            // nazubljeni[i].Length and rows may differ in length.
            int[][] nazubljeni = new int[2][];
            nazubljeni[0] = new int[] { 1, 2, 3, 4 };
            nazubljeni[1] = new int[] { 5, 6, 7, 8 };
            for (int i = 0; i < nazubljeni.Length; i++)
            {
                for (int j = 0; j < nazubljeni[i].Length; j++)
                {
                    Console.Write(nazubljeni[i][j] + " ");
                }
                Console.WriteLine("");
            }
        }
    }
}
