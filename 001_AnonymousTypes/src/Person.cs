/*
 * Defines a mutable class whose ToString joins Name, Age and Gender with commas, such as
 * Pera,28,Male.
 */
namespace AnonymousTypes
{
    class Person
    {
        public string Name { get; set; }
        public int Age { get; set; }
        public string Gender { get; set; }

        public override string ToString() => (Name + "," + Age + "," + Gender);
    }
}
