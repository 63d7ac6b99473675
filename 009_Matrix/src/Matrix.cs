/*
 * Reads two matrices from standard input, multiplies them and prints the product row by row. If
 * the first matrix's column count differs from the second's row count, it prints the error message
 * instead. A Matrix holds a fixed-size double array. Its operators return new matrices and leave
 * the operands unchanged.
 */
using System;

namespace Matrix
{
    class Matrix
    {
        int _m, _n;
        double[,] _mat;
        public Matrix(int m, int n) 
        {
            _m = m; _n = n;
            // A new double array starts at all zeros, and operator * relies on that when it
            // accumulates.
            _mat = new double[m,n];
        }

        public int RowNum
        {
            get { return _m; }
        }

        public int ColNum
        {
            get { return _n; }
        }
        public double this[int i, int j]
        {
            get { return _mat[i, j]; }
            set { _mat[i, j] = value; }
        }
        public static Matrix operator +(Matrix a, Matrix b)
        {
            if(a.RowNum != b.RowNum || a.ColNum != b.ColNum)
                throw new Exception("Dimension error!");
            var c = new Matrix(a.RowNum,a.ColNum);
            for (var i = 0; i < c.RowNum; i++)
            {
                for (var j = 0; j < c.ColNum; j++)
                {
                    c[i, j] = a[i, j] + b[i, j];
                }
            }
            return c;
        }
        public static Matrix operator -(Matrix a)
        {
            var b = new Matrix(a.RowNum, a.ColNum);
            for (var i = 0; i < b.RowNum; i++)
            {
                for (var j = 0; j < b.ColNum; j++)
                {
                    b[i, j] = -a[i, j];
                }
            }
            return b;
        }
        public static Matrix operator -(Matrix a, Matrix b)
        {
            if (a.RowNum != b.RowNum || a.ColNum != b.ColNum)
                throw new Exception("Dimension error!");
            var c = new Matrix(a.RowNum, a.ColNum);
            for (var i = 0; i < c.RowNum; i++)
            {
                for (var j = 0; j < c.ColNum; j++)
                {
                    c[i, j] = a[i, j] - b[i, j];
                }
            }
            return c;
        }
        /// <summary>
        /// An m-by-p matrix times a p-by-n matrix gives m-by-n; for example, 2x3 times 3x4 yields
        /// 2x4, and each entry is the sum of 3 products.
        /// </summary>
        public static Matrix operator *(Matrix a, Matrix b)
        {
            if (a.ColNum != b.RowNum)
                throw new Exception("Dimension error!");
            var c = new Matrix(a.RowNum, b.ColNum);
            for (var i = 0; i < c.RowNum; i++)
            {
                for (var j = 0; j < c.ColNum; j++)
                {
                    for(var k = 0; k < a.ColNum; k++)
                    {
                        c[i, j] += a[i, k] * b[k, j];
                    }
                }
            }
            return c;
        }
        /// <summary>
        /// If either size is 0, the sizes come from a header line giving rows then columns,
        /// separated by a space. After that, each row is read from its own line.
        /// </summary>
        public static Matrix ReadMatrix(int m =0 , int n =0)
        {
            Matrix a = null;
       
            if (m == 0 || n == 0)
            {
                var input = Console.ReadLine();
                var mRow = input.Substring(0, input.IndexOfAny(new[] { ' ' }, 0));
                // This keeps the leading space, which Int32.Parse accepts, so "2 3" gives 2 rows
                // and 3 columns.
                var nRow = input.Substring(input.IndexOfAny(new[] { ' ' }, 0));
                a = new Matrix(Int32.Parse(mRow), Int32.Parse(nRow));
            }
            else
                a = new Matrix(m, n);
            for (var i = 0; i < a.RowNum; i++)
            {
                var tmpRow = Console.ReadLine();
                for (var j = 0; j < a.ColNum; j++)
                {
                    // Trimming on each pass removes the separator left by the last Substring and
                    // any repeated spaces, so "1  2" still yields 1 then 2.
                    tmpRow = tmpRow.Trim();
                    var index = tmpRow.IndexOfAny(new char[] { ' ' }, 0);
                    string n1;
                    if (index > 0)
                            n1 = tmpRow.Substring(0, index);
                    else
                        n1 = tmpRow;
                    // With no space left, the remainder was the last token and tmpRow becomes
                    // null. A row with fewer numbers than ColNum then throws on the next Trim,
                    // while extra numbers are ignored.
                    if (index > 0)
                        tmpRow = tmpRow.Substring(index);
                    else
                        tmpRow = null;
                    a[i, j] = Double.Parse(n1);
                }
            }

            return a;
        }
        public void PrintMatrix()
        {
            for (int i = 0; i < RowNum; i++)
            {
                for (int j = 0; j < ColNum; j++)
                {
                    Console.Write(this[i, j] + " ");
                }
                Console.WriteLine("");
            }
        }
    }
    class Program
    {
        static void Main(string[] args)
        {
            // Both reads sit outside the try, so malformed input ends the program with an
            // unhandled exception; only the multiplication's dimension error is caught and
            // printed.
            var a = Matrix.ReadMatrix();
            var b = Matrix.ReadMatrix();
            try
            {
                var c = a * b;
                c.PrintMatrix();
            }catch(Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
    }
}
