/*
 * Abstract base for named animals: each subclass must supply MakeVoice, and whoIsIt puts a fixed
 * label before the stored name.
 */
namespace Interface
{
    internal abstract class Animal : IVoiceMaker
    {
        protected string _Name; 
        public abstract string MakeVoice();

        public Animal(string name)
        {
            _Name = name;
        }

        public virtual string whoIsIt()
        {
            return "Animal: " + _Name;
        }
    }
}
