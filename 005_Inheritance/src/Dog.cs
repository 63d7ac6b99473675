/*
 * Dog label; PitBull derives from it, and this whoIsIt hides Animal's rather than overriding it.
 */
namespace Inheritance
{
    class Dog : Animal
    {
        public Dog(string name) : base(name)
        {

        }

        public string whoIsIt()
        {
            return "Dog: " + Name;
        }
    }
}
