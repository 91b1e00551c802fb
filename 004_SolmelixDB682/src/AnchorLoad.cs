/*
 * Pairs a tension and a shear value, fixed by the constructor since both setters are private.
 */
namespace Solmelix.DB682
{
    public class AnchorLoad
    {
        public double Tension { get; private set; }
        public double Shear { get; private set; }

        public AnchorLoad(double tension, double shear)
        {
            this.Tension = tension;
            this.Shear = shear;
        }
    }
}
