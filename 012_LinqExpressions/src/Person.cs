/*
 * Holds one person's data and gives it value equality: two instances are equal when Name, Gender
 * and YearOfBirth all match, and the hash uses Name alone, so equal people always hash alike.
 */
using System;

namespace LinqExpressions
{
    class Person
    {
        public string Name { get; set; }
        public string Gender { get; set; }
        public int YearOfBirth { get; set; }

        public override bool Equals(object obj)
        {
            var p = obj as Person;
            // This goes through the overloaded ==, whose ReferenceEquals check returns true for
            // null before Equals is called.
            if (p == null)
                return false;

            return p.Name == this.Name && p.Gender == this.Gender && p.YearOfBirth == this.YearOfBirth;
        }

        public static bool operator == (Person p, object o)
        {
            // ReferenceEquals comes first, so the same instance, or two nulls, compare equal
            // without calling Equals.
            return object.ReferenceEquals(p, o) || p.Equals(o);
        }

        public static bool operator != (Person p, object o)
        {
            return !(p == o);
        }

        public override int GetHashCode()
        {
            return this.Name.GetHashCode();
        }

        public override string ToString()
        {
            return $"{Name}, {Gender}, {YearOfBirth}";
        }

    }
}
