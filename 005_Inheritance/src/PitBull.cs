/*
 * Third inheritance level; the name passes from the PitBull constructor through Dog to Animal.
 */
namespace Inheritance
{
    class PitBull : Dog
    {
        public PitBull(string name) : base(name)
        {

        }


        public string whoIsIt()
        {
            return "PitBull: " + Name;
        }
    }
}
