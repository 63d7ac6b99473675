/*
 * Builds a named Person and several anonymous objects with the same data, then prints three of
 * them to contrast their ToString output.
 */
using System;

namespace AnonymousTypes
{
    class Program
    {
        static void Main(string[] args)
        {
            Person person1 = new Person() { Name = "Pera", Age = 28, Gender = "Male" };

            var person2 = new { Name = "Pera", Age = 28, Gender = "Male" };
            var alsoPerson2 = new { Name = "Ana", Age = 22, Gender = "Female" };

            Console.WriteLine(person1);    // Pera,28,Male
            Console.WriteLine(person2);    // { Name = Pera, Age = 28, Gender = Male }
            Console.WriteLine(alsoPerson2);// { Name = Ana, Age = 22, Gender = Female }

            // This compiles because both anonymous objects have the same property names, types and
            // order, so they share one anonymous type.
            person2 = alsoPerson2;

            // Name and Age take their names from person1's members, so person3 has the same
            // anonymous type as person2.
            var person3 = new { person1.Name, person1.Age, Gender = "Male" };
        }
    }
}
