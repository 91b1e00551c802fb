/*
 * Supplies a straight force arrow outline for PfeilBase in a unit square: a shaft 0.1 wide centred
 * on x = 0.5 that rises from y = 0, and a head that spans the full width and ends in a tip at
 * (0.5, 1).
 */
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace Solmelix.DB682.Geometrie
{
   public class PfeilKraft : PfeilBase
    {
        public PfeilKraft(Vector3 point1, Vector3 point2, Vector3 pointHeight, Material matNormal, Material matHovered) : base(point1, point2, pointHeight, matNormal, matHovered)
        {

        }
        protected override System.Drawing.PointF[] Kontur
        {
            get
            {
                // The points run in order round the outline: up the right side of the shaft, out
                // to the right barb, to the tip, back to the left barb and down the left side of
                // the shaft.
                System.Drawing.PointF[] rVal = new System.Drawing.PointF[7];
                rVal[6] = new System.Drawing.PointF(0.45f, 0f);
                rVal[5] = new System.Drawing.PointF(0.45f, 0.5f);
                rVal[4] = new System.Drawing.PointF(0f, 0.4f);
                rVal[3] = new System.Drawing.PointF(0.5f, 1f);
                rVal[2] = new System.Drawing.PointF(1f, 0.4f);
                rVal[1] = new System.Drawing.PointF(0.55f, 0.5f);
                rVal[0] = new System.Drawing.PointF(0.55f, 0f);
                return rVal;
            }
        }
    }
}
