/*
 * Prints labels first through concrete references, then through an Animal array, showing which
 * whoIsIt each static type selects.
 */
using System;

namespace Inheritance
{
    class Program
    {
        static void Main(string[] args)
        {
            Dog dog = new Dog("Lesi");
            Cat cat = new Cat("Mica");

            // Static types Dog and Cat pick the hiding methods, printing "Dog: Lesi" and "Cat:
            // Mica".
            Console.WriteLine(dog.whoIsIt());
            Console.WriteLine(cat.whoIsIt());

            Animal[] animals = { 
                               dog, 
                               cat, 
                               new PitBull("Dzeki") 
                               };
            foreach (var animal in animals)
            {
                // Static type Animal picks Animal.whoIsIt for every element: "Animal: Lesi",
                // "Animal: Mica", "Animal: Dzeki".
                Console.WriteLine(animal.whoIsIt());
            }
        }
    }
}
