/*
 * Read-only vehicle contract: implementers expose a model name and an integer speed.
 */
namespace Interface
{
    interface IVehicle
    {
        string Model { get; }

        int Speed { get; }
    }
}
