/*
 * Truck joins the transport-vehicle contract with a voice: the constructor sets model and speed
 * once, while Weight stays publicly writable as ITransportVehicle requires.
 */
namespace Interface
{
    internal class Truck : ITransportVehicle, IVehicle, IVoiceMaker
    {
        public string Model { get; private set; }
        public int Speed { get; private set; }
        public int Weight { get; set; }

        public Truck(string model, int speed, int weight)
        {
            Model  = model;
            Speed  = speed;
            Weight = weight;
        }

        public string MakeVoice()
        {
            return "BRRRRRRR";
        }
    }
}
