/*
 * Single-method contract that lets unrelated types such as Animal, Human and Truck each return a
 * voice string.
 */
namespace Interface
{
    interface IVoiceMaker
    {
        string MakeVoice();
    }
}
