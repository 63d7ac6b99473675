/*
 * A mutable value type pairing a real and an imaginary part.
 */
namespace Structure
{
    struct Complex
    {
        public double Real, Imaginary;

        public Complex(double r, double i) {
            Real = r;
            Imaginary = i;
        }
    }
}
