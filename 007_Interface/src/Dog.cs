/*
 * A Dog answers MakeVoice with a fixed dog line that ends in the stored _Name.
 */
namespace Interface
{
    internal class Dog : Animal
    {
        public Dog(string name) : base(name)
        {
        }

        public override string MakeVoice()
        {
            return "Av av! Ja sam pas i zovem se: " + _Name;
        }
    }
}
