/*
 * Extends IVehicle with a weight that implementers must make writable, unlike model and speed.
 */
namespace Interface
{
    interface ITransportVehicle : IVehicle
    {
        int Weight { get; set; } 

    }
}
