/*
 * Fills a HashSet with eight people and runs a series of LINQ method-syntax queries over it,
 * printing each result: filtering, projection, sorting of anonymous types, grouping with
 * aggregates and a join. Each query is deferred, so it runs only when its foreach enumerates it,
 * and ages are computed from the current year at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LinqIntro
{
    class Program
    {
        static void Main(string[] args)
        {
            // The set relies on Person.Equals and GetHashCode, so an added entry matching an
            // existing one on all three properties would be dropped.
            HashSet<Person> people = new HashSet<Person>()
            {
                new Person
                {
                    Name = "Pera",
                    Gender = "Male",
                    YearOfBirth = 1990
                },
                new Person
                {
                    Name = "Joca",
                    Gender = "Male",
                    YearOfBirth = 1987
                },
                new Person
                {
                    Name = "Sava",
                    Gender = "Male",
                    YearOfBirth = 1975
                },
                new Person
                {
                    Name = "Raka",
                    Gender = "Male",
                    YearOfBirth = 1993
                },
                new Person
                {
                    Name = "Ana",
                    Gender = "Female",
                    YearOfBirth = 1990
                },
                new Person
                {
                    Name = "Marija",
                    Gender = "Female",
                    YearOfBirth = 1984
                },
                new Person
                {
                    Name = "Ivana",
                    Gender = "Female",
                    YearOfBirth = 1974
                },
                new Person
                {
                    Name = "Sanja",
                    Gender = "Female",
                    YearOfBirth = 1992
                },
            };

            #region MethodSyntax

            // Where -> nove liste
            var males = people.Where(x => x.Gender == "Male");
            // Each person prints through Person.ToString as name, gender and birth year.
            foreach (var person in males)
            {
                Console.WriteLine(person);
            }

            // Select -> projekcija svojsva
            var females = people.Where(x => x.Gender == "Female")
                                    .Select(x => x.Name);
            // Only names survive the Select, so each line is a bare string.
            foreach (var female in females)
            {
                Console.WriteLine(female);
            }

            // Anonimni type 
            var sortedPeople = people.Where(x=> (DateTime.Now.Year-x.YearOfBirth)>30)
                                     .Select(x => new 
                                                { Name = x.Name, 
                                                  YearOfBirth = x.YearOfBirth 
                                                })
                                     .OrderBy(x=>x.YearOfBirth)
                                     .ThenBy(x=>x.Name);

            // Age is just the year difference, so anyone whose difference is exactly 30 is
            // excluded; ties on birth year, such as Pera and Ana both born 1990, fall back to
            // Name, putting Ana first, and each line uses the anonymous type's generated ToString.
            foreach (var sp in sortedPeople)
            {
                Console.WriteLine(sp);
            }

            // GroupBy
            var genders = people.GroupBy(x => x.Gender);

            foreach (var gender in genders)
            {
                Console.WriteLine("Gender: " + gender.Key);
                // Each group is itself an enumerable of its Person objects, keyed by Gender.
                foreach (var g in gender)
                    Console.WriteLine(g);
            }

            // genders is still a deferred query, so enumerating this re-runs the grouping; each of
            // the two groups holds four people, and Average yields a double of year differences.
            var by = genders.Select(x => new
                                {
                                    Gender = x.Key,
                                    Count = x.Count(),
                                    Average = x.Average(y => DateTime.Now.Year - y.YearOfBirth)
                                });
            foreach (var b in by)
            {
                Console.WriteLine(b.Gender + " " + b.Count + " " + b.Average);
            }

            // Join
            var males2 = people.Where(x => x.Gender == "Male");
            var females2 = people.Where(x => x.Gender == "Female");
            // Inner join on birth year: only male and female pairs with equal years appear, so
            // with this data the single row is Pera and Ana for 1990.
            var joined = males2.Join(females2,
                m => m.YearOfBirth,
                f => f.YearOfBirth,
                (m, f) => new
                {
                    Male= m.Name,
                    Female= f.Name,
                    Year= m.YearOfBirth
                });
            foreach (var j in joined)
                Console.WriteLine(j);

            #endregion
        }
    }
}
