/*
 * Fills a hash set with eight people, then runs and prints a series of LINQ queries: filtering,
 * projecting, sorting, grouping with aggregates, and a join.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LinqExpressions
{
    class Program
    {
        static void Main(string[] args)
        {
            // The set uses Person's Equals and GetHashCode, so adding a person whose three fields
            // all match an existing one is ignored. Its enumeration order is unspecified.
            HashSet<Person> people = new HashSet<Person>();
            people.Add(new Person() { Name = "Pera", Gender = "Male", YearOfBirth = 1990 });
            people.Add(new Person() { Name = "Joca", Gender = "Male", YearOfBirth = 1987 });
            people.Add(new Person() { Name = "Sava", Gender = "Male", YearOfBirth = 1975 });
            people.Add(new Person() { Name = "Raka", Gender = "Male", YearOfBirth = 1993 });
            people.Add(new Person() { Name = "Ana", Gender = "Female", YearOfBirth = 1990 });
            people.Add(new Person() { Name = "Marija", Gender = "Female", YearOfBirth = 1984 });
            people.Add(new Person() { Name = "Ivana", Gender = "Female", YearOfBirth = 1974 });
            people.Add(new Person() { Name = "Sanja", Gender = "Female", YearOfBirth = 1992 });

            // Where is deferred, so the filter runs only when the foreach enumerates it.
            IEnumerable<Person> males = people.Where(person => person.Gender == "Male");

            foreach (var male in males)
            {
                Console.WriteLine(male);
            }

            IEnumerable<string> females = people.Where(person => person.Gender == "Female").Select(person => person.Name);

            foreach (var female in females)
            {
                Console.WriteLine(female);
            }

            // The comparison is strict, so a person counts only once the current year is at least
            // YearOfBirth + 31.
            var olderThan30 = people.Where(person => DateTime.Now.Year > person.YearOfBirth + 30)
                 .OrderBy(person => person.YearOfBirth)
                 .ThenByDescending(person => person.Name)
                 .Select(person => new { person.Name, person.YearOfBirth });

            foreach (var olderThirty in olderThan30)
            {
                Console.WriteLine(olderThirty);
            }

            // The grouping is deferred too, so enumerating grouped again below re-runs it over the
            // set.
            var grouped = people.GroupBy(person => person.Gender);
            foreach (var group in grouped)
            {
                Console.WriteLine("Gender: " + group.Key);
                foreach (var person in group)
                    Console.WriteLine(person);
            }

            // Age is approximated as the current year minus birth year. Average over these ints
            // yields a double.
            var groupedMR = grouped.Select(g => new {Gender = g.Key, Count = g.Count(), Average = g.Average(y => DateTime.Now.Year - y.YearOfBirth)});

            foreach (var groupMR in groupedMR)
            {
                Console.WriteLine(groupMR.Gender + " " + groupMR.Count + " " + groupMR.Average);
            }

            // Pairs each male with each female of the same birth year. With this data, only Pera
            // and Ana (1990) match, giving a single row.
            var innerJoined = people.Where(p => p.Gender == "Male").Join(people.Where(p => p.Gender == "Female"),
                                                                          p1 => p1.YearOfBirth,
                                                                          p2 => p2.YearOfBirth,
                                                                          (p1, p2) => new { MaleName = p1.Name, FemaleName = p2.Name, YearOfBirth = p1.YearOfBirth });

            foreach (var joined in innerJoined)
                Console.WriteLine(joined);
        }
    }
}
