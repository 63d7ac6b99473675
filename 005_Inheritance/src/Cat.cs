/*
 * Cat label; this whoIsIt hides Animal's and applies only through Cat-typed references.
 */
namespace Inheritance
{
    class Cat : Animal
    {
        public Cat(string name) : base(name)
        {

        }

        public string whoIsIt()
        {
            return "Cat: " + Name;
        }
    }
}
