/*
 * Creates and immediately disposes one instance, so only "Disposing!" prints.
 */
namespace Destruction
{
    class Program
    {
        static void Main(string[] args)
        {
            using (var d = new MyClass())
            {
                
            }
        }
    }
}
