/*
 * Gives a person value equality: two instances are equal when name, gender and birth year all
 * match.
 */
using System;

namespace LinqIntro
{
    class Person
    {
        public string Name { get; set; }
        public string Gender { get; set; }
        public int YearOfBirth { get; set; }

        public override bool Equals(object obj)
        {
            // The p == null test below goes through the overloaded operator, whose ReferenceEquals
            // check answers first, so it never calls back into Equals.
            Person p = obj as Person;
            //Type checking
            if (p == null)
                return false;
            else return p.Name == this.Name &&
                    p.Gender == this.Gender &&
                    p.YearOfBirth == this.YearOfBirth;
        }

        public static bool operator ==(Person p, object o)
        {
            return ReferenceEquals(p, o) || (!ReferenceEquals(p, null) && p.Equals(o));
        }

        public static bool operator !=(Person p, object o)
        {
            return !(p == o);
        }

        public override int GetHashCode()
        {
            // Hashing only Name stays consistent with Equals, since equal persons always share a
            // Name; a null Name hashes to 0.
            return Name == null ? 0 : Name.GetHashCode();
        }

        public override string ToString()
        {
            return Name + ", " + Gender + ", " + YearOfBirth;
        }
    }
}
