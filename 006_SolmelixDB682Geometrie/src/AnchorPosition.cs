using Solmelix.Base;
using System.Runtime.CompilerServices;

namespace Solmelix.DB682.Geometrie {
    /// <summary>
    /// Computes anchor coordinates on the anchor plate; the order of points within each count is
    /// fixed, so consumers that index by position depend on it.
    /// </summary>
    public static class AnchorPosition {
        #region Methods

        /// <summary>
        /// Berechnet die Ankerpositionen die für die Aufgelöste Bewehrung gebraucht werden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static PointD[] CalcPosition(DesignData designData) {
            double startX, startY;

            // Without an anchor plate the group starts at the origin and the eccentricity is not
            // applied.
            if (!designData.AnchorplateAvailable) {
                startX = 0;
                startY = 0;
            }
            else {
                // The anchor group is centred on the plate, then shifted by the eccentricity. X
                // adds the eccentricity while Y subtracts it, so a positive Y eccentricity moves
                // the group towards smaller Y. Example: width 300, AllX 200, eccentricity X 10
                // gives startX = 60.
                startX = (designData.Anchorplate.Width - designData.Spacings.AllX) / 2 + designData.EccentricityAnchors.X;
                startY = (designData.Anchorplate.Height - designData.Spacings.AllY) / 2 - designData.EccentricityAnchors.Y;
            }
            // Each slot starts at (0,0), so an anchor count with no matching case below returns
            // that many points all at the origin.
            PointD[] points = new PointD[designData.AnchorCount];
            for (int i = 0; i < designData.AnchorCount; i++) {
                points[i] = new PointD(0, 0);
            }

            switch (designData.AnchorCount) {
                case 1:
                    points[0] = new PointD(startX, startY);
                    break;
                case 2:
                    // Only 0 and 180 degrees lay the row along X; every other rotation stacks the
                    // anchors along Y instead.
                    if (designData.Rotation == Types.Rotation.Grad_0 || designData.Rotation == Types.Rotation.Grad_180) {
                        points[0] = new PointD(startX, startY);
                        points[1] = new PointD(startX + designData.Spacings.S1X, startY);
                    }
                    else {
                        points[0] = new PointD(startX, startY + designData.Spacings.S1Y);
                        points[1] = new PointD(startX, startY);
                    }
                    break;
                case 3:
                    if (designData.Rotation == Types.Rotation.Grad_0 || designData.Rotation == Types.Rotation.Grad_180) {
                        points[0] = new PointD(startX, startY);
                        points[1] = new PointD(startX + designData.Spacings.S1X, startY);
                        points[2] = new PointD(startX + designData.Spacings.S1X + designData.Spacings.S2X, startY);
                    }
                    else {
                        // In the vertical layout the first anchor is the top one and the list runs
                        // downwards, so index order is reversed against the horizontal case.
                        points[0] = new PointD(startX, startY + designData.Spacings.S1Y + designData.Spacings.S2Y);
                        points[1] = new PointD(startX, startY + designData.Spacings.S2Y);
                        points[2] = new PointD(startX, startY);
                    }
                    break;
                case 4:
                    // Four anchors are listed clockwise from the top-left corner, ending at the
                    // start point.
                    points[0] = new PointD(startX, startY + designData.Spacings.S1Y);
                    points[1] = new PointD(startX + designData.Spacings.S1X, startY + designData.Spacings.S1Y);
                    points[2] = new PointD(startX + designData.Spacings.S1X, startY);
                    points[3] = new PointD(startX, startY);
                    break;
                case 6:
                    if (designData.Rotation == Types.Rotation.Grad_0 || designData.Rotation == Types.Rotation.Grad_180) {
                        points[0] = new PointD(startX, startY + designData.Spacings.S1Y);
                        points[1] = new PointD(startX + designData.Spacings.S1X, startY + designData.Spacings.S1Y);
                        points[2] = new PointD(startX + designData.Spacings.S1X + designData.Spacings.S2X, startY + designData.Spacings.S1Y);
                        points[3] = new PointD(startX + designData.Spacings.S1X + designData.Spacings.S2X, startY);
                        points[4] = new PointD(startX + designData.Spacings.S1X, startY);
                        points[5] = new PointD(startX, startY);
                    }
                    else {

                        // Rotated six-anchor layout: the right column runs top to bottom, then the
                        // left column bottom to top, so the points form a closed loop.
                        points[0] = new PointD(startX + designData.Spacings.S1X, startY + designData.Spacings.S1Y + designData.Spacings.S2Y);
                        points[1] = new PointD(startX + designData.Spacings.S1X, startY + designData.Spacings.S2Y);
                        points[2] = new PointD(startX + designData.Spacings.S1X, startY);
                        points[3] = new PointD(startX, startY);
                        points[4] = new PointD(startX, startY + designData.Spacings.S2Y);
                        points[5] = new PointD(startX, startY + designData.Spacings.S1Y + designData.Spacings.S2Y);
                    }
                    break;
                case 8:
                    // Eight anchors run clockwise around the perimeter of a 3 by 3 grid, starting
                    // at the top-left and leaving out the centre.
                    points[0] = new PointD(startX, startY + designData.Spacings.S1Y + designData.Spacings.S2Y);
                    points[1] = new PointD(startX + designData.Spacings.S1X, startY + designData.Spacings.S1Y + designData.Spacings.S2Y);
                    points[2] = new PointD(startX + designData.Spacings.S1X + designData.Spacings.S2X, startY + designData.Spacings.S1Y + designData.Spacings.S2Y);
                    points[3] = new PointD(startX + designData.Spacings.S1X + designData.Spacings.S2X, startY + designData.Spacings.S2Y);
                    points[4] = new PointD(startX + designData.Spacings.S1X + designData.Spacings.S2X, startY);
                    points[5] = new PointD(startX + designData.Spacings.S1X, startY);
                    points[6] = new PointD(startX, startY);
                    points[7] = new PointD(startX, startY + designData.Spacings.S2Y);
                    break;
                case 9:
                    points[0] = new PointD(startX, startY + designData.Spacings.S1Y + designData.Spacings.S2Y);
                    points[1] = new PointD(startX + designData.Spacings.S1X, startY + designData.Spacings.S1Y + designData.Spacings.S2Y);
                    points[2] = new PointD(startX + designData.Spacings.S1X + designData.Spacings.S2X, startY + designData.Spacings.S1Y + designData.Spacings.S2Y);
                    points[3] = new PointD(startX + designData.Spacings.S1X + designData.Spacings.S2X, startY + designData.Spacings.S2Y);
                    points[4] = new PointD(startX + designData.Spacings.S1X + designData.Spacings.S2X, startY);
                    points[5] = new PointD(startX + designData.Spacings.S1X, startY);
                    points[6] = new PointD(startX, startY);
                    points[7] = new PointD(startX, startY + designData.Spacings.S2Y);
                    // The ninth anchor is the centre; the first eight follow the same order as the
                    // eight-anchor case.
                    points[8] = new PointD(startX + designData.Spacings.S1X, startY + designData.Spacings.S2Y);
                    break;
            }

            return points;
        }

        #endregion
    }
}
