/*
 * Redraws three views of a VSProjekt onto their own Graphics objects: a 3D view, an elevation with
 * dimension chain (Ansicht) and a section (Schnitt). Each view is sized from its panel on
 * UserControlVS and scaled with the project's plot scale (M0…) when plot is true, or its screen
 * scale (M…) otherwise. Draw3D sets fixed rotation angles on the project before drawing the
 * picture, then sums values from SubProject and writes a translated notice when the sum exceeds a
 * limit.
 */
using System;
using System.Drawing;
using Solmelix.Base;
using Solmelix.VS;

namespace Solmelix.VS {
public partial class Zeichnen
    {
        #region Variablen

        /// <summary>
        /// May be null; each view then falls back to 920 for both width and height.
        /// </summary>
        public XtraUserControlVS UserControlVS { get; set; }
        /// <summary>
        /// Draw3D reads SubProject and Translation without null checks, so both must be set before
        /// NeuZeichnen is called.
        /// </summary>
        public SubProject SubProject { get; set; }
        public ITranslation Translation { get; set; }


        #endregion // Variablen

        #region Public Methods

        public void NeuZeichnen(VSProjekt aktProjekt, Graphics graph3D, Graphics graphAnsicht, Graphics graphSchnitt, bool plot)
        {
            #region 3D-Darstellung

            // The panel size is narrowed to short for the drawing calls.
            var eLng3D = (short) (UserControlVS?.panelControl3D.Width ?? 920);
            var eHgt3D = (short) (UserControlVS?.panelControl3D.Height ?? 920);
            var lngMst3D = plot ? aktProjekt.M0System : aktProjekt.MSystem;

            Draw3D(eLng3D, eHgt3D, graph3D, lngMst3D, aktProjekt, plot);

            #endregion

            #region Ansicht

            var eLngAnsicht = (short) (UserControlVS?.panelControlAnsicht.Width ?? 920);
            var eHgtAnsicht = (short) (UserControlVS?.panelControlAnsicht.Height ?? 920);
            var lngMstAnsicht = plot ? aktProjekt.M0Ansicht : aktProjekt.MAnsicht;

            ZeichneMasskette(eLngAnsicht, eHgtAnsicht, graphAnsicht, lngMstAnsicht, aktProjekt, plot);

            #endregion

            #region Schnitt

            var eLngSchnitt = (short) (UserControlVS?.panelControlSchnitt.Width ?? 920);
            var eHgtSchnitt = (short) (UserControlVS?.panelControlSchnitt.Height ?? 920);
            var lngMstSchnitt = plot ? aktProjekt.M0Schnitt : aktProjekt.MSchnitt;

            ZeichneSchnitt(eLngSchnitt, eHgtSchnitt, graphSchnitt, lngMstSchnitt, aktProjekt, plot);

            #endregion
        }
        #endregion // Public Methods

        #region Private Methods

        internal void Draw3D(short breite, short hoehe, Graphics g, double massstab, VSProjekt projekt, bool zentriert)
        {
            // Draw3D overwrites any earlier rotation stored on the project: none about Y, and 22.5
            // degrees about Z and X, converted to radians (about 0.3927).
            projekt.Yrot = 0;
            projekt.Zrot = 22.5*Math.PI/180;
            projekt.Xrot = 22.5 * Math.PI / 180;
            // For plot, the origin sits in the middle of the visible area.
            if (zentriert) BildZeichnen(breite, hoehe, (int)g.VisibleClipBounds.Width/2, (int)g.VisibleClipBounds.Height/2, g, massstab, projekt, "0");
            else BildZeichnen(breite, hoehe, projekt.X03D, projekt.Y03D, g, massstab, projekt, "8");
            double num;
            // The count read here decides how many values are summed, with 2 as the default; with
            // all defaults, case 2 gives 3.5 + 1.8 = 5.3. Any count outside 1 to 4 throws, after
            // the picture has already been drawn.
            switch (SubProject.GetInt32("16", 2))
            {
                case 1:
                    num = SubProject.GetDouble("32", 3.5);
                    break;
                case 2:
                    num = SubProject.GetDouble("54", 3.5) + SubProject.GetDouble("76", 1.8);
                    break;
                case 3:
                    num = SubProject.GetDouble("98", 3.5) + SubProject.GetDouble("120", 1.8) + SubProject.GetDouble("142", 0);
                    break;
                case 4:
                    num = SubProject.GetDouble("164", 3.5) + SubProject.GetDouble("186", 1.8) + SubProject.GetDouble("208", 0) + SubProject.GetDouble("230", 0);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            // With the defaults, 5.3 is not above 10, so nothing is written; otherwise the text
            // appears at (10, 10), and the font is disposed right after use.
            if (num > SubProject.GetDouble("252", 10))
                using (var font = new Font("Arial", 10)) g.DrawString(Translation.GetText(18605), font, Brushes.Black, 10f, 10f);
        }
        #endregion // Private Methods
    }
}
