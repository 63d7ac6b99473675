/*
 * Builds a Dog, a Cat, a Human and a Truck and prints their voices and the truck's numbers, then
 * calls MakeVoice on the dog through an IVoiceMaker reference.
 */
using System;

namespace Interface
{
    internal class Program
    {
        static void Main(string[] args)
        {
            Dog dog = new Dog("Dzeki");
            Cat cat = new Cat("Mica");
            Human human = new Human("Pera");

            Console.WriteLine(dog.MakeVoice());
            Console.WriteLine(cat.MakeVoice());
            Console.WriteLine(human.MakeVoice());

            Truck truck = new Truck("BMW", 200, 1500);

            // Prints 200 and then 1500, the speed and weight given to the constructor.
            Console.WriteLine(truck.Speed);
            Console.WriteLine(truck.Weight);

            // Truck gets MakeVoice from IVoiceMaker, not from its vehicle interfaces.
            Console.WriteLine(truck.MakeVoice());

            IVoiceMaker iVm = dog; //smanjuje na samo interface ne
            // moze se iVm da se prosirje

            iVm.MakeVoice();
        }
    }
}
