/*
 * Supplies a moment arrow outline for PfeilBase in a unit square: a ring segment of 270° with a
 * head at its start, all turned 60° about the square's centre (0.5, 0.5).
 */
using System;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace Solmelix.DB682.Geometrie
{
    /// <summary>
    /// Datenklasse für Arrows die eine Moment darstellen
    /// </summary>
    public class PfeilMoment : PfeilBase
    {
        public PfeilMoment(Vector3 point1, Vector3 point2, Vector3 pointHeight, Material matNormal, Material matHovered) : base(point1, point2, pointHeight, matNormal, matHovered)
        {

        }
        protected override System.Drawing.PointF[] Kontur
        {
            get
            {
                System.Drawing.PointF[] rVal = new System.Drawing.PointF[16 + 16 + 3];
                //erster und zweiter Kreis
                float r;
                for (int i = 0; i < 16; i++)
                {
                    // Steps of 18° (i/20 of a full turn): i = 0 gives 0° at the top point (0.5, 0)
                    // and i = 15 gives 270°, so the arc never closes.
                    r = (float)i / 20f * 2f * (float)Math.PI;
                    rVal[i] = new System.Drawing.PointF((float)(0.5f + 0.5f * Math.Sin(r)),
                                                        (float)(0.5f - 0.5f * Math.Cos(r)));
                    // The inner arc of radius 0.4 is stored in reverse order in slots 31 to 16, so
                    // the outline runs out along the outer edge and back along the inner one.
                    rVal[31 - i] = new System.Drawing.PointF((float)(0.5f + 0.4f * Math.Sin(r)),
                                                        (float)(0.5f - 0.4f * Math.Cos(r)));
                }
                //Pfeilspitze
                rVal[32] = new System.Drawing.PointF(0.6f, 0.05f + 0.7f / (StrukturToWorld.LastPfeilHeight / StrukturToWorld.LastPfeilWidth));
                rVal[33] = new System.Drawing.PointF(0, 0.05f);
                rVal[34] = new System.Drawing.PointF(0.6f, 0.05f - 0.7f / (StrukturToWorld.LastPfeilHeight / StrukturToWorld.LastPfeilWidth));
                //um 60° drehen
                r = -(float)Math.PI / 3;
                for (int i = 0; i < rVal.Length; i++)
                {
                    // A rotation about (0.5, 0.5) with r = −60°; for example, the start point
                    // (0.5, 0) moves to about (0.933, 0.25).
                    rVal[i] = new System.Drawing.PointF((float)(0.5 + Math.Cos(r) * ((double)rVal[i].X - 0.5) + Math.Sin(r) * ((double)rVal[i].Y - 0.5)),
                                                        (float)(0.5 - Math.Sin(r) * ((double)rVal[i].X - 0.5) + Math.Cos(r) * ((double)rVal[i].Y - 0.5)));
                }
                return rVal;
            }
        }
    }
}
