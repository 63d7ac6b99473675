/*
 * A person who implements IVoiceMaker directly; MakeVoice returns a fixed sentence ending with the
 * given name.
 */
namespace Interface
{
    internal class Human : IVoiceMaker
    {
        public string Name { get; private set; }

        public Human(string name)
        {
            Name = name;
        }

        public string MakeVoice()
        {
            return "Ja sam covek i zovem se: " + Name;
        }
    }
}
