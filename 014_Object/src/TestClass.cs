/*
 * Gives a single-integer wrapper value-based equality: Equals compares X, == and != forward to
 * Equals, and the hash derives from X so equal instances hash alike.
 */
using System;

namespace Object
{
    class TestClass
    {
        private int x;
        public int X
        {
            get { return x; }
            set { x = value; }
        }

        public override bool Equals(object obj)
        {
            TestClass t;
            // Identity short-circuits comparing an object with itself.
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj == null)
            {
                return false;
            }
            if (obj.GetType().Name != this.GetType().Name)
            {
                return false;
            }
            t = (TestClass)obj;
            return t.X == X;
        }


        /// <summary>
        /// The left operand must be non-null because Equals is called on it; a null right operand
        /// yields False.
        /// </summary>
        public static bool operator == (TestClass t, object o)
        {
            return t.Equals(o);
        }

        public static bool operator != (TestClass t, object o)
        {
            return ! (t == o);
        }

        public override string ToString()
        {
            return "Value: " + X;
        }

        public override int GetHashCode()
        {
            return this.X.GetHashCode();
        }

    }
}
