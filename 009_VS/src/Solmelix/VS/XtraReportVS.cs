/*
 * Prepares a report's calculation and drawings from stored dialog settings. Prepare sets the
 * special-case flag and the edge and spacing values on VSProjekt, then raises CalculationChanged
 * at least once. Where a spacing is marked "InfMan", Prepare lowers it in steps until BemessungOk
 * turns true or the limit is reached. Zeichnen renders the view and section images into the
 * report's picture boxes.
 */
using System;
using System.Drawing; 
using DevExpress.XtraReports.UI;
using Solmelix.Base;
 using DevExpress.XtraBars; 

namespace Solmelix.VS
{
    public partial class XtraReportVS : ReportBase
    {
        /// <summary>
        /// Reads settings from SubProject and writes them onto VSProjekt, so it must run before any
        /// drawing or printing that depends on those values.
        /// </summary>
        private void Prepare()
        { 
            // Since && binds tighter than ||, this is three alternatives, and any one of them sets
            // Sonder. For example, TorsCB4 checked with TorsCB5 at 2 is enough on its own.
            if ((SubProject.GetBoolean("StdCB4", false) &&
                SubProject.GetInt32("StdCB2", 0) == 0) ||
                SubProject.GetBoolean("TorsCB4", false) && 
                SubProject.GetInt32("TorsCB5", 0) == 2 ||
                SubProject.GetBoolean("QuerCB1", false) && 
                SubProject.GetInt32("QuerCB2", 0) == 3)
            {
                this.VSProjekt.Sonder = true;
            }
            else
            {
                this.VSProjekt.Sonder = false;
            }

            // Randabstände und Abstand, slim, Plus, Box; without a stored value each keeps the
            // one the dialogs set, so printing does not change the result.
            this.VSProjekt.RandPlus = 
                SubProject.GetString("PlusTB1", "") == "InfMan"
                ? Grenzen.InfManRandPlus
                : SubProject.GetDouble("PlusTB1", this.VSProjekt.RandPlus);


            this.VSProjekt.AbstandPlus =
                SubProject.GetString("PlusTB2", "") == "InfMan"
                ? Grenzen.InfManAbstandPlus
                : SubProject.GetDouble("PlusTB2", this.VSProjekt.AbstandPlus);

            this.VSProjekt.RandSlim =
                SubProject.GetString("SlimTB1", "") == "InfMan"
                ? Grenzen.InfManRandSlim
                : SubProject.GetDouble("SlimTB1", this.VSProjekt.RandSlim);

            this.VSProjekt.AbstandSlim =
                SubProject.GetString("SlimTB2", "") == "InfMan"
                ? Grenzen.InfManAbstandSlim
                : SubProject.GetDouble("SlimTB2", this.VSProjekt.AbstandSlim);

            this.VSProjekt.RandBox =
                SubProject.GetString("BoxTB1", "") == "InfMan"
                ? Grenzen.InfManRandBox
                : SubProject.GetDouble("BoxTB1", this.VSProjekt.RandBox);

            this.VSProjekt.AbstandBox =
                SubProject.GetString("BoxTB2", "") == "InfMan"
                ? Grenzen.InfManAbstandBox
                : SubProject.GetDouble("BoxTB2", this.VSProjekt.AbstandBox);

            // Abstand InfMan
            //Plus
            if (SubProject.GetInt32("QuerCB2", 2) == 3 &&
                SubProject.GetString("PlusTB2", "") == "InfMan")
            {
                // Searches downward from 0.50 in steps of 0.10. After each step the event is
                // raised and BemessungOk is read again, so the search relies on the handlers to
                // refresh that flag. The value is not clamped, so the last step can end below the
                // limit.
                this.VSProjekt.AbstandPlus = 0.50;
                RaiseCalculationChangedEvent();

                while (!this.VSProjekt.BemessungOk &&
                    this.VSProjekt.AbstandPlus > Grenzen.InfManAbstandPlus)
                {
                    while (!this.VSProjekt.BemessungOk &&
                        this.VSProjekt.AbstandPlus > Grenzen.InfManAbstandPlus)
                    {
                        this.VSProjekt.AbstandPlus = 
                            this.VSProjekt.AbstandPlus - 0.10;
                        RaiseCalculationChangedEvent();
                    }
                }
            }
            //Slim
            else if (SubProject.GetInt32("QuerCB2", 2) == 4 &&
                SubProject.GetString("SlimTB2", "") == "InfMan")
            {
                // Same search as for Plus, but in steps of 0.01. With a limit of 0.45, the values
                // tried are 0.50, 0.49 and so on, and the search stops at 0.45 at the latest.
                this.VSProjekt.AbstandSlim = 0.50;
                RaiseCalculationChangedEvent();
                while (!this.VSProjekt.BemessungOk &&
                    this.VSProjekt.AbstandSlim > Grenzen.InfManAbstandSlim)
                {
                    this.VSProjekt.AbstandSlim = this.VSProjekt.AbstandSlim - 0.01;
                    RaiseCalculationChangedEvent();
                }
            }
            else
            { 
                // Raises the event once even when no search runs, so the handlers always see the
                // new values.
                RaiseCalculationChangedEvent();
            }
        }

        // Event
        public event EventHandler CalculationChanged
        {
            add { calculationChanged += value; }
            remove { calculationChanged -= value; }
        }

        /// <summary>
        /// Raises the event only when a handler is attached. Virtual, so a subclass can change how
        /// it is raised.
        /// </summary>
        protected virtual void RaiseCalculationChangedEvent()
        {
            if (calculationChanged != null)
            {
                calculationChanged(this,
                    new EventArgs());
            }
        }
    
        public void Zeichnen()
        { 
         
            // The bitmaps take the current picture box sizes, so they match the report layout at
            // the moment of drawing.
            Bitmap bild = new Bitmap(xrPictureBoxAnsicht.Width, xrPictureBoxAnsicht.Height); 
            Bitmap bildWarnSL = new Bitmap(xrPictureBoxSchnitt.Width, xrPictureBoxSchnitt.Height);
            Bitmap bildSL = new Bitmap(xrPictureBoxSchnitt.Width, xrPictureBoxSchnitt.Height);

            Graphics g = Graphics.FromImage(bild);
            Graphics gS = Graphics.FromImage(bildWarnSL);
            Graphics s = Graphics.FromImage(bildSL);

            Solmelix.VS.Zeichnen ZeichnenVS = new Zeichnen()
                    {
                        Translation = this.Translation,
                        SubProject = this.SubProject
                    };

            // NeuZeichnen draws into all three graphics. Only bild and bildWarnSL are kept, and
            // bildSL is released after drawing.
            ZeichnenVS.NeuZeichnen(this.VSProjekt, s, g, gS, true); 

            // The previous image is disposed before it is replaced, so repeated calls do not keep
            // old bitmaps alive.
            if (xrPictureBoxAnsicht.Image != null)
                xrPictureBoxAnsicht.Image.Dispose();

            xrPictureBoxAnsicht.Image = bild;

            if (xrPictureBoxSchnitt.Image != null)
                xrPictureBoxSchnitt.Image.Dispose();

            xrPictureBoxSchnitt.Image = bildWarnSL;

            // Only the graphics are disposed here. The bitmaps assigned to the picture boxes stay
            // alive until they are replaced.
            g.Dispose();
            gS.Dispose(); 
            s.Dispose();
            bildSL.Dispose();
            
        }

        /// <summary>
        /// Releases the designer components when disposing is true, then lets the base class clean
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
