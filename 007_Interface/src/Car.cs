/*
 * Read-only vehicle: the constructor fixes the model and speed, which IVehicle exposes through
 * getters only.
 */
namespace Interface
{
    internal class Car : IVehicle
    {
        public string Model { get; private set; }
        public int Speed { get; private set; }

        public Car(string model, int speed)
        {
            Model = model;
            Speed = speed;
        }
    }
}
