/*
 * Base type holding a name, settable only here and in subclasses, and labelling it with "Animal:
 * ".
 */
namespace Inheritance
{
    class Animal
    {
        public string Name { get; protected set; }

        public Animal(string name)
        {
            this.Name = name;
        }

        /// <summary>
        /// Not virtual, so any call through an Animal-typed reference runs this version.
        /// </summary>
        public string whoIsIt()
        {
            return "Animal: " + this.Name;
        }
    }
}
