/*
 * A Cat answers MakeVoice with a fixed cat line that ends in the stored _Name.
 */
namespace Interface
{
    internal class Cat : Animal
    {
        public Cat(string name) : base(name)
        {
        }

        public override string MakeVoice()
        {
            return "Mjau! Ja sam macka i zovem se: " + _Name;
        }
    }
}
