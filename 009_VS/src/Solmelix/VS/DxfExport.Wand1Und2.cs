/*
 * Builds two wall types as 3-D corner points stored on a VSProjekt and writes them to DXF as
 * projected line segments. Wand1Ko and Wand2Ko only fill the coordinate arrays, reading dimensions
 * through SubProject by numeric key. Wand1Zeichnen and Wand2Zeichnen only read those arrays, so
 * each Ko method must run before its matching Zeichnen method. Each drawing method projects both
 * ends of a segment with ProjiziereX and ProjiziereY, writes it through DxfDatei, and brackets its
 * output between DxfBlockBegin and DxfBlockEnd with the same block name ("HSA" or "KU").
 */
using System;
using Solmelix.Base;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace Solmelix.VS
{
    public partial class DxfExport
    {

        /// <summary>
        /// NoInlining keeps the JIT from inlining Wand1Ko into its callers. The method fills 16
        /// points in four groups of four: groups 0–1 lie at positive X (5 and .01) and groups 2–3
        /// mirror them at negative X, while groups 0 and 2 sit on the negative Y side and groups 1
        /// and 3 on the positive side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        #region "Wand 1"

        public void Wand1Ko(VSProjekt aktProjekt)
        {
            //'Wand 1 -----------------

            //Stahlstaenderwand 

            //X-Koordinaten     IN

            aktProjekt.X1Wand = new double[] { 5, .01, .01, 5, 5, .01, .01, 5, -5, -.01, -.01, -5, -5, -.01, -.01, -5 };

            // Each Y value is half of the looked-up thickness, negated for indices 0–3 and 8–11;
            // if a lookup yields .14, the point lies at -.07 or .07.
            aktProjekt.Y1Wand[0] = -SubProject.GetDouble(35364, .14) / 2;
            aktProjekt.Y1Wand[1] = -SubProject.GetDouble(35388, .14) / 2;
            aktProjekt.Y1Wand[2] = -SubProject.GetDouble(35412, .14) / 2;
            aktProjekt.Y1Wand[3] = -SubProject.GetDouble(35436, .14) / 2;
            aktProjekt.Y1Wand[4] = SubProject.GetDouble(35460, .14) / 2;
            aktProjekt.Y1Wand[5] = SubProject.GetDouble(35484, .14) / 2;
            aktProjekt.Y1Wand[6] = SubProject.GetDouble(35508, .14) / 2;
            aktProjekt.Y1Wand[7] = SubProject.GetDouble(35532, .14) / 2;
            aktProjekt.Y1Wand[8] = -SubProject.GetDouble(35556, .14) / 2;
            aktProjekt.Y1Wand[9] = -SubProject.GetDouble(35580, .14) / 2;
            aktProjekt.Y1Wand[10] = -SubProject.GetDouble(35604, .14) / 2;
            aktProjekt.Y1Wand[11] = -SubProject.GetDouble(35628, .14) / 2;
            aktProjekt.Y1Wand[12] = SubProject.GetDouble(35652, .14) / 2;
            aktProjekt.Y1Wand[13] = SubProject.GetDouble(35676, .14) / 2;
            aktProjekt.Y1Wand[14] = SubProject.GetDouble(35700, .14) / 2;
            aktProjekt.Y1Wand[15] = SubProject.GetDouble(35724, .14) / 2;

            //Z-Koordinaten     IN
            aktProjekt.Z1Wand[0] = -SubProject.GetDouble(35748, 3.5) / 2;
            // Within each group the first two points take the negative half height and the last
            // two the positive half, so with 3.5 they sit at -1.75, -1.75, 1.75, 1.75. With X
            // values 5, .01, .01, 5, group 0 traces (5,-1.75), (.01,-1.75), (.01,1.75), (5,1.75).
            aktProjekt.Z1Wand[1] = -SubProject.GetDouble(35776, 3.5) / 2;
            aktProjekt.Z1Wand[2] = SubProject.GetDouble(35804, 3.5) / 2;
            aktProjekt.Z1Wand[3] = SubProject.GetDouble(35832, 3.5) / 2;

            aktProjekt.Z1Wand[4] = -SubProject.GetDouble(35860, 3.5) / 2;
            aktProjekt.Z1Wand[5] = -SubProject.GetDouble(35888, 3.5) / 2;
            aktProjekt.Z1Wand[6] = SubProject.GetDouble(35916, 3.5) / 2;
            aktProjekt.Z1Wand[7] = SubProject.GetDouble(35944, 3.5) / 2;

            aktProjekt.Z1Wand[8] = -SubProject.GetDouble(35972, 3.5) / 2;
            aktProjekt.Z1Wand[9] = -SubProject.GetDouble(36000, 3.5) / 2;
            aktProjekt.Z1Wand[10] = SubProject.GetDouble(36028, 3.5) / 2;
            aktProjekt.Z1Wand[11] = SubProject.GetDouble(36056, 3.5) / 2;

            aktProjekt.Z1Wand[12] = -SubProject.GetDouble(36084, 3.5) / 2;
            aktProjekt.Z1Wand[13] = -SubProject.GetDouble(36112, 3.5) / 2;
            aktProjekt.Z1Wand[14] = SubProject.GetDouble(36140, 3.5) / 2;
            aktProjekt.Z1Wand[15] = SubProject.GetDouble(36168, 3.5) / 2;
        }

         
        #endregion


        /// <summary>
        /// Projects the 16 points filled by Wand1Ko and writes 12 segments into block "HSA" on
        /// layer "HSA_x", three per group of four points.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Wand1Zeichnen(double scale, int x0, int y0, VSProjekt aktProjekt)
        {
            // temp1[i] and temp2[i] pair consecutive indices within a group, giving 0-1, 1-2, 2-3,
            // then 4-5 and so on. No pair crosses a group boundary such as 3-4, and none closes a
            // group back to its first point, so each group is drawn as three connected edges.
            int[] temp1 = { 0, 1, 2, 4, 5, 6, 8, 9, 10, 12, 13, 14 };
            int[] temp2 = { 1, 2, 3, 5, 6, 7, 9, 10, 11, 13, 14, 15 };

            int v11, v21, v12, v22;
            DxfBlockBegin("HSA");
            for (var i = 0; i <= 11; i++)
            {
                v11 = ProjiziereX(aktProjekt.X1Wand[temp1[i]], aktProjekt.Y1Wand[temp1[i]], aktProjekt.Z1Wand[temp1[i]],
                    scale, x0, y0,aktProjekt);
                v21 = ProjiziereY(aktProjekt.X1Wand[temp1[i]], aktProjekt.Y1Wand[temp1[i]], aktProjekt.Z1Wand[temp1[i]],
                    scale, x0, y0,aktProjekt);
                v12 = ProjiziereX(aktProjekt.X1Wand[temp2[i]], aktProjekt.Y1Wand[temp2[i]], aktProjekt.Z1Wand[temp2[i]],
                    scale, x0, y0, aktProjekt);
                v22 = ProjiziereY(aktProjekt.X1Wand[temp2[i]], aktProjekt.Y1Wand[temp2[i]], aktProjekt.Z1Wand[temp2[i]],
                    scale, x0, y0,aktProjekt);

                // DxfDatei receives both X values first, then both Y values, with the projected Y
                // values negated.
                DxfDatei(v11.ToString(), v12.ToString(), (-v21).ToString(), (-v22).ToString(), "HSA_x", "0");
            }
            DxfBlockEnd("HSA");
        }

        #region "Wand 2"

        /// <summary>
        /// Divides the wall length into evenly spaced binders, each described by 8 corner points
        /// starting at index 8*(i-1). X2Wand, Y2Wand and Z2Wand must therefore hold at least 8
        /// entries per loop pass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Wand2Ko(VSProjekt aktProjekt)
        {
            //Wand mit korrosionsgeschuetzten 
            //Einfeldbindern
            double abstand;
            //IN
            abstand = (SubProject.GetDouble(36262, 15.0) - SubProject.GetInt32(36288, 6) * 0.02) / SubProject.GetInt32(36304, 6);
            // abstand is the binder width: the length minus one 0.02 gap per binder, divided by
            // the count. With 15.0 and 6 this gives (15 - 0.12) / 6 = 2.48. Because the division
            // is in double, a count of 0 yields infinity instead of throwing.
            for (var i = 1; i <= SubProject.GetInt32(36944, 6); i++)
            {
                //Binder_x-Koordinaten    IN           
                aktProjekt.X2Wand[8 * (i - 1)] = SubProject.GetDouble(36320, 15.0) / 2 - 0.01 - (i - 1) * (abstand + 0.02);
                // Even indices take a binder's right edge and odd indices its left edge, stepping
                // left by abstand + 0.02 per binder. With a length of 15 and abstand 2.48, binder
                // 1 spans 7.49 to 5.01 and binder 2 spans 4.99 to 2.51, leaving a 0.02 gap, and
                // binder 6 ends at -7.49.
                aktProjekt.X2Wand[1 + 8 * (i - 1)] = SubProject.GetDouble(36346, 15.0) / 2 + 0.01 - i * (abstand + 0.02);
                aktProjekt.X2Wand[2 + 8 * (i - 1)] = SubProject.GetDouble(36372, 15.0) / 2 - 0.01 - (i - 1) * (abstand + 0.02);
                aktProjekt.X2Wand[3 + 8 * (i - 1)] = SubProject.GetDouble(36398, 15.0) / 2 + 0.01 - i * (abstand + 0.02);
                aktProjekt.X2Wand[4 + 8 * (i - 1)] = SubProject.GetDouble(36424, 15.0) / 2 - 0.01 - (i - 1) * (abstand + 0.02);
                aktProjekt.X2Wand[5 + 8 * (i - 1)] = SubProject.GetDouble(36450, 15.0) / 2 + 0.01 - i * (abstand + 0.02);
                aktProjekt.X2Wand[6 + 8 * (i - 1)] = SubProject.GetDouble(36476, 15.0) / 2 - 0.01 - (i - 1) * (abstand + 0.02);
                aktProjekt.X2Wand[7 + 8 * (i - 1)] = SubProject.GetDouble(36502, 15.0) / 2 + 0.01 - i * (abstand + 0.02);
                //Binder_y-Koordinaten    IN    
                aktProjekt.Y2Wand[8 * (i - 1)] = -SubProject.GetDouble(36528, .14) / 2;
                // Points 0–3 lie on the negative Y face and points 4–7 on the positive face, each
                // at half the looked-up thickness.
                aktProjekt.Y2Wand[1 + 8 * (i - 1)] = -SubProject.GetDouble(36552, .14) / 2;
                aktProjekt.Y2Wand[2 + 8 * (i - 1)] = -SubProject.GetDouble(36576, .14) / 2;
                aktProjekt.Y2Wand[3 + 8 * (i - 1)] = -SubProject.GetDouble(36600, .14) / 2;
                aktProjekt.Y2Wand[4 + 8 * (i - 1)] = SubProject.GetDouble(36624, .14) / 2;
                aktProjekt.Y2Wand[5 + 8 * (i - 1)] = SubProject.GetDouble(36648, .14) / 2;
                aktProjekt.Y2Wand[6 + 8 * (i - 1)] = SubProject.GetDouble(36672, .14) / 2;
                aktProjekt.Y2Wand[7 + 8 * (i - 1)] = SubProject.GetDouble(36696, .14) / 2;
                //Binder_z-Koordinaten    IN 
                aktProjekt.Z2Wand[8 * (i - 1)] = -SubProject.GetDouble(36720, 8.0) / 2;
                // On each Y face, the first pair of points takes the negative half height and the
                // second pair the positive half, so with 8.0 the Z values run -4, -4, 4, 4 for
                // points 0–3 and again for 4–7.
                aktProjekt.Z2Wand[1 + 8 * (i - 1)] = -SubProject.GetDouble(36748, 8.0) / 2;
                aktProjekt.Z2Wand[2 + 8 * (i - 1)] = SubProject.GetDouble(36776, 8.0) / 2;
                aktProjekt.Z2Wand[3 + 8 * (i - 1)] = SubProject.GetDouble(36804, 8.0) / 2;
                aktProjekt.Z2Wand[4 + 8 * (i - 1)] = -SubProject.GetDouble(36832, 8.0) / 2;
                aktProjekt.Z2Wand[5 + 8 * (i - 1)] = -SubProject.GetDouble(36860, 8.0) / 2;
                aktProjekt.Z2Wand[6 + 8 * (i - 1)] = SubProject.GetDouble(36888, 8.0) / 2;
                aktProjekt.Z2Wand[7 + 8 * (i - 1)] = SubProject.GetDouble(36916, 8.0) / 2;
            }
        }

        /// <summary>
        /// NoInlining here applies to Wand2Zeichnen, the method declared after the region end. It
        /// draws each binder from Wand2Ko as eight segments in block "KU", then stores the joint Z
        /// levels in zlok_Fuge.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         #endregion

        public void Wand2Zeichnen(double scale, int x0, int y0, VSProjekt aktProjekt)
        {
            

            Int32 v11, v21, v12, v22;
            DxfBlockBegin("KU");
            //Ausgabe
            for (var i = 0; i <= SubProject.GetInt32(37058, 6) - 1; i++)
            {
                // Pairs 2j and 2j+1 share Y and Z and differ only in X, so these four segments are
                // the horizontal edges of both faces, on layer "KU_x".
                for (var j = 0; j <= 3; j++)
                {
                    v11 = ProjiziereX(aktProjekt.X2Wand[2 * j + i * 8], aktProjekt.Y2Wand[2 * j + i * 8],
                        aktProjekt.Z2Wand[2 * j + i * 8], scale, x0, y0, aktProjekt);
                    v21 = ProjiziereY(aktProjekt.X2Wand[2 * j + i * 8], aktProjekt.Y2Wand[2 * j + i * 8],
                        aktProjekt.Z2Wand[2 * j + i * 8], scale, x0,y0, aktProjekt);
                    v12 = ProjiziereX(aktProjekt.X2Wand[2 * j + i * 8 + 1], aktProjekt.Y2Wand[2 * j + i * 8 + 1],
                        aktProjekt.Z2Wand[2 * j + i * 8 + 1], scale, x0, y0, aktProjekt);
                    v22 = ProjiziereY(aktProjekt.X2Wand[2 * j + i * 8 + 1], aktProjekt.Y2Wand[2 * j + i * 8 + 1],
                        aktProjekt.Z2Wand[2 * j + i * 8 + 1], scale, x0,y0, aktProjekt);

                    DxfDatei(v11.ToString(), v12.ToString(), (-v21).ToString(), (-v22).ToString(), "KU_x", "0");
                }
                // Pairs 0-2 and 1-3 join the lower and upper points at the same X on the negative
                // Y face, drawing that face's two vertical edges on layer "vertikal".
                for (var j = 0; j <= 1; j++)
                {
                    v11 = ProjiziereX(aktProjekt.X2Wand[j + i * 8], aktProjekt.Y2Wand[j + i * 8],
                        aktProjekt.Z2Wand[j + i * 8], scale, x0,
                        y0, aktProjekt);
                    v21 = ProjiziereY(aktProjekt.X2Wand[j + i * 8], aktProjekt.Y2Wand[j + i * 8],
                        aktProjekt.Z2Wand[j + i * 8], scale, x0,
                        y0, aktProjekt);
                    v12 = ProjiziereX(aktProjekt.X2Wand[j + i * 8 + 2], aktProjekt.Y2Wand[j + i * 8 + 2],
                        aktProjekt.Z2Wand[j + i * 8 + 2], scale, x0,
                        y0, aktProjekt);
                    v22 = ProjiziereY(aktProjekt.X2Wand[j + i * 8 + 2], aktProjekt.Y2Wand[j + i * 8 + 2],
                        aktProjekt.Z2Wand[j + i * 8 + 2], scale, x0,
                        y0,  aktProjekt);

                    DxfDatei(v11.ToString(), v12.ToString(), (-v21).ToString(), (-v22).ToString(), "vertikal", "0");
                }
                // Pairs 4-6 and 5-7 draw the same vertical edges on the positive Y face. No
                // segment joins the two faces, so each binder appears as two rectangle outlines.
                for (var j = 4; j <= 5; j++)
                {
                    v11 = ProjiziereX(aktProjekt.X2Wand[j + i * 8], aktProjekt.Y2Wand[j + i * 8],
                        aktProjekt.Z2Wand[j + i * 8], scale, x0,
                        y0, aktProjekt);
                    v21 = ProjiziereY(aktProjekt.X2Wand[j + i * 8], aktProjekt.Y2Wand[j + i * 8],
                        aktProjekt.Z2Wand[j + i * 8], scale, x0,
                        y0, aktProjekt);
                    v12 = ProjiziereX(aktProjekt.X2Wand[j + i * 8 + 2], aktProjekt.Y2Wand[j + i * 8 + 2],
                        aktProjekt.Z2Wand[j + i * 8 + 2], scale, x0,
                        y0, aktProjekt);
                    v22 = ProjiziereY(aktProjekt.X2Wand[j + i * 8 + 2], aktProjekt.Y2Wand[j + i * 8 + 2],
                        aktProjekt.Z2Wand[j + i * 8 + 2], scale, x0,
                        y0, aktProjekt);

                    DxfDatei(v11.ToString(), v12.ToString(), (-v21).ToString(), (-v22).ToString(), "vertikal", "0");
                }
            }

            // Indices 0–3 hold the negative half of one looked-up height and 4–7 the positive half
            // of another, so with 8.0 they are -4 and 4. These values are set after all segments
            // are written, and nothing in this method reads them.
            aktProjekt.zlok_Fuge[0] = -SubProject.GetDouble(37074, 8.0) / 2;
            aktProjekt.zlok_Fuge[1] = -SubProject.GetDouble(37074, 8.0) / 2;
            aktProjekt.zlok_Fuge[2] = -SubProject.GetDouble(37074, 8.0) / 2;
            aktProjekt.zlok_Fuge[3] = -SubProject.GetDouble(37074, 8.0) / 2;
            aktProjekt.zlok_Fuge[4] = SubProject.GetDouble(37102, 8.0) / 2;
            aktProjekt.zlok_Fuge[5] = SubProject.GetDouble(37102, 8.0) / 2;
            aktProjekt.zlok_Fuge[6] = SubProject.GetDouble(37102, 8.0) / 2;
            aktProjekt.zlok_Fuge[7] = SubProject.GetDouble(37102, 8.0) / 2;

            // The block name matches the DxfBlockBegin call at the start of the method, closing
            // the "KU" block that holds every binder segment.
            DxfBlockEnd("KU");
        }
    }
}
