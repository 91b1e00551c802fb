using System;
using Solmelix.Base;
using Solmelix.Base.Extensions;
using Solmelix.DB682.Anchors;
using Solmelix.DB682.Base.Loads;
using Solmelix.DB682.Design;
using Solmelix.DB682.Geometrie;
using DesignData = Solmelix.DB682.Geometrie.DesignData;

namespace Solmelix.DB682
{
    public class Calculation
    {
        #region Properties

        public DesignData DesignData { get; private set; }
        public Anchor Anchor { get; private set; }

        public ResultSet ResultSet { get; private set; }

        #endregion

        public Calculation(DesignData designData, Anchor anchor)
        {
            DesignData = designData;
            Anchor = anchor;

            BemessungsdatenETAG = new t_Bemessungsdaten();
            BemessungsdatenETAG2 = new t_Bemessungsdaten2();
            BemessungsdatenETAG3 = new t_Bemessungsdaten3();

            ResultSet = new ResultSet();
            BemessungsdatenInitialisieren();
        }

        public void Lastkombination(DesignLoad designLoad)
        {
            // After an aborted iteration, later combinations are skipped, so the result set only
            // holds combinations designed before the abort.
            if (IterationAbgebrochen)
            {
                return;
            }

            LastkombinationEtag(designLoad);
        }

        public bool IterationAbgebrochen => BemessungsdatenETAG2.Iteration_abgebrochen;

        public string ErgebnisToString(Ergebnis ergebnis)
        {
            return ergebnis switch
            {
                Ergebnis.emsd_za => "ZugSta",
                Ergebnis.emsd_la => "QuerSta",
                Ergebnis.emsd_cc => "ZugSei",
                Ergebnis.emsd_cs => "SpalStaBeton",
                Ergebnis.emsd_pp => "HerauSta",
                Ergebnis.emsd_bp => "BruchBolzen",
                Ergebnis.emsd_cpk => "KombinationSei",
                Ergebnis.emsd_pk => "KombinationAus",
                _ => throw new ArgumentOutOfRangeException()
            };
        }

        public bool GetMaxTension(out double maxTension, out string maxProof)
        {
            IData data = ResultSet.GetMaxTension(out maxTension, out Ergebnis ergebnis);
            maxProof = data != null ? ErgebnisToString(ergebnis) : string.Empty;

            return data != null;
        }

        /// <summary>
        /// Demand and capacity are NaN and the result is false when no result exists, so callers
        /// must check the bool before using the numbers.
        /// </summary>
        public bool GetMaxTension(out double maxTension, out double demand, out double capacity)
        {
            IData data = ResultSet.GetMaxTension(out maxTension, out Ergebnis ergebnis);
            if (data == null)
            {
                demand = Double.NaN;
                capacity = Double.NaN;
                return false;
            }

            demand = data.Demand(ergebnis);
            capacity = data.Capacity(ergebnis);
            return true;
        }

        public bool GetMaxShear(out double maxShear, out string maxProof)
        {
            IData data = ResultSet.GetMaxShear(out maxShear, out Ergebnis ergebnis);
            maxProof = data != null ? ErgebnisToString(ergebnis) : string.Empty;

            return data != null;
        }

        public bool GetMaxShear(out double maxShear, out double demand, out double capacity)
        {
            IData data = ResultSet.GetMaxShear(out maxShear, out Ergebnis ergebnis);
            if (data == null)
            {
                demand = Double.NaN;
                capacity = Double.NaN;
                return false;
            }

            demand = data.Demand(ergebnis);
            capacity = data.Capacity(ergebnis);
            return true;
        }

        public bool GetMaxInteraction(out double maxInteraction, out string maxProof)
        {
            IData data = ResultSet.GetMaxInteraction(out maxInteraction, out Ergebnis ergebnis);
            maxProof = data != null ? ErgebnisToString(ergebnis) : string.Empty;

            return data != null;
        }

        /// <summary>
        /// Returns the highest of tension, shear and interaction utilisation; the bool results are
        /// ignored, so an empty result set contributes whatever ResultSet returns for the maximum.
        /// </summary>
        public double GetMaxResult()
        {
            GetMaxTension(out double maxTension, out string _);
            GetMaxShear(out double maxShear, out string _);
            GetMaxInteraction(out double maxInteraction, out string _);
            return Math.Max(Math.Max(maxTension, maxShear), maxInteraction);
        }

        public void Prepare()
        {
            ResultSet.IterationAbgebrochen = false;
            BemessungsdatenETAG2.Iteration_abgebrochen = false;
        }

        public void FillStatus(Status status, Solmelix.Base.ITranslation translation)
        {
            status.ClearLeftItems();
            // An aborted iteration shows only the abort message; no utilisations are shown,
            // because the stored results are incomplete.
            if (ResultSet.IterationAbgebrochen)
            {
                var iterationsabgebrochenStatus =
                    StatusItem.CreateLeftStatus(translation.GetText(17327), Solmelix.Base.Properties.Resources.StatusNotOk, translation.GetText(17327), translation.GetText(8302));
                status.Add(iterationsabgebrochenStatus);
            }
            else
            {
                ResultSet.GetMaxTension(out double maxTension, out Ergebnis ergebnis);
                ResultSet.GetMaxShear(out double maxShear, out ergebnis);
                ResultSet.GetMaxInteraction(out double maxInteraction, out ergebnis);

                // Utilisations above 1 mean demand exceeds capacity and are flagged as not OK;
                // exactly 1 still counts as OK.
                var maxTensionStatus = StatusItem.CreateLeftStatus($"{translation.GetText(11822)}:{maxTension:0.000}",
                                                                   maxTension > 1 ? Solmelix.Base.Properties.Resources.StatusNotOk : Solmelix.Base.Properties.Resources.StatusOk);
                status.Add(maxTensionStatus);

                var maxShearStatus = StatusItem.CreateLeftStatus($"{translation.GetText(13612)}:{maxShear:0.000}",
                                                                 maxShear > 1 ? Solmelix.Base.Properties.Resources.StatusNotOk : Solmelix.Base.Properties.Resources.StatusOk);
                status.Add(maxShearStatus);

                var interactionStatus = StatusItem.CreateLeftStatus($"{translation.GetText(14271)}:{maxInteraction:0.000}",
                                                                    maxInteraction > 1 ? Solmelix.Base.Properties.Resources.StatusNotOk : Solmelix.Base.Properties.Resources.StatusOk);
                status.Add(interactionStatus);

                bool hasSpecialLimit = false;
                // A single combination with small axis or edge distances is enough to show the
                // warning.
                foreach (var dataEtag in ResultSet.GetDataEtag())
                {
                    if (dataEtag.Bemessungsdaten3.KleineAchsRandabstaendeCEN)
                        hasSpecialLimit = true;
                }

                if (hasSpecialLimit)
                {
                    var specialLimitStatus = StatusItem.CreateLeftStatus(translation.GetText(18066),
                                                                       Solmelix.Base.Properties.Resources.StatusWarning, translation.GetText(18065), translation.GetText(18064));
                    status.Add(specialLimitStatus);
                }
            }
        }
        #region ETAG

        private t_Bemessungsdaten bemessungsdatenEtag;
        private t_Bemessungsdaten2 bemessungsdatenEtag2;
        private t_Bemessungsdaten3 bemessungsdatenEtag3;

        public t_Bemessungsdaten BemessungsdatenETAG
        {
            get { return bemessungsdatenEtag; }
            private set { bemessungsdatenEtag = value; }
        }

        public t_Bemessungsdaten2 BemessungsdatenETAG2
        {
            get { return bemessungsdatenEtag2; }
            private set { bemessungsdatenEtag2 = value; }
        }

        public t_Bemessungsdaten3 BemessungsdatenETAG3
        {
            get { return bemessungsdatenEtag3; }
            private set { bemessungsdatenEtag3 = value; }
        }

        private double querlastX;
        private double querlastY;
        /// <summary>
        /// Setzt die Lasten für jeweils eine Lastkombination
        /// </summary>
        /// <param name="designLoad">aktuell zu bemessende Last mit Lastkombination</param>
        private void LastenSetzen(DesignLoad designLoad)
        {
            querlastX = 0;
            querlastY = 0;

            BemessungsdatenETAG.Normk = designLoad.N;
            // Qx is negated to turn the internal X shear direction into the design convention;
            // LastkombinationVorzeichenErmittelnEtag reads these fields, so it must run after this
            // method.
            querlastX = -designLoad.Qx;
            querlastY = designLoad.Qy;


            BemessungsdatenETAG.Mx = -designLoad.Mx;//Solmelix intern orientiert Mx im Drehsinn Uhrzeigersirm, ETAG umgekehrt
            BemessungsdatenETAG.My = designLoad.My;//Solmelix intern orientiert My im Drehsinn Uhrzeigersirm, ETAG gleich
            BemessungsdatenETAG.Mt = -designLoad.Mt;//Solmelix intern orientiert Mt im Drehsinn Uhrzeigersirm, ETAG umgekehrt

            // A single anchor cannot carry torsion; without a plate it cannot carry bending
            // either, so those moments are cleared before the design runs.
            if (DesignData.AnchorCount == 1)
            {
                BemessungsdatenETAG.Mt = 0;
                if (!DesignData.AnchorplateAvailable)
                {
                    BemessungsdatenETAG.Mx = 0;
                    BemessungsdatenETAG.My = 0;
                }
            }
        }


        public void LastkombinationVorzeichenErmittelnEtag()
        {
            bool vQxLeft = querlastX >= 0;
            bool vQyTop = querlastY >= 0;
            double vVz = Math.Sqrt(querlastX * querlastX + querlastY * querlastY);

            // When both shear components are zero, both checks below run and the later one wins,
            // leaving Alfav at 180; V is zero in that case, so the angle has no effect on the size
            // of the load.
            if (querlastY == 0)
            {
                BemessungsdatenETAG.Alfav = vQxLeft ? 90f : 270f;
            }

            if (querlastX == 0)
            {
                BemessungsdatenETAG.Alfav = vQyTop ? 180f : 0f;
            }

            if (querlastX != 0 && querlastY != 0)
            {
                // Both shear components are non-zero here, so the angle lies strictly between
                // quadrant borders; atan(|Qx|/|Qy|) gives the offset from the Y axis, e.g. Qx=3,
                // Qy=3 gives 45 degrees, and the quadrant branches below turn it into 0..360.
                BemessungsdatenETAG.Alfav = Math.Atan(Math.Abs(querlastX) / Math.Abs(querlastY)) * 180 / Math.PI;

                if (vQxLeft == false && vQyTop == false)
                {
                    BemessungsdatenETAG.Alfav = 360 - BemessungsdatenETAG.Alfav;
                }

                if (vQxLeft == true && vQyTop == false)
                {
                    BemessungsdatenETAG.Alfav = 0 + BemessungsdatenETAG.Alfav;
                }

                if (vQxLeft == false && vQyTop == true)
                {
                    BemessungsdatenETAG.Alfav = 180 + BemessungsdatenETAG.Alfav;
                }

                if (vQxLeft == true && vQyTop == true)
                {
                    BemessungsdatenETAG.Alfav = 180 - BemessungsdatenETAG.Alfav;
                }
            }

            BemessungsdatenETAG.V = vVz;
        }

        protected void LastkombinationEtag(DesignLoad designLoad)
        {
            BemessungsdatenETAG3.GammaG = designLoad.GammaG;
            BemessungsdatenETAG3.GammaQ = designLoad.GammaQ;

            // Single results are reset before each combination so that values from the previous
            // combination do not carry over into this result.
            for (int i = 0; i < BemessungsdatenETAG2.Einzelergebnis.Length; i++)
            {
                BemessungsdatenETAG2.Einzelergebnis[i] = 0;
            }

            BemessungsdatenETAG.Temp_Duebelbeanspruchung = Duebelbeanspruchung.BerechnungMoeglich;

            //Lastkombination für Bemessungsdaten setzen
            LastenSetzen(designLoad);
            LastkombinationVorzeichenErmittelnEtag();

            // Without shear or torsion there is no lever-arm bending on the anchor, so bending is
            // switched off for this combination only; each combination starts from the input.
            BemessungsdatenETAG2.Biegung_des_Duebels = DesignData.Zwischenschicht;
            if (Solmelix.Base.Extensions.Extensions.NearZero(BemessungsdatenETAG.V) &&
                Solmelix.Base.Extensions.Extensions.NearZero(BemessungsdatenETAG.Mt))
            {
                BemessungsdatenETAG2.Biegung_des_Duebels = false;
            }

            //Berechnung
            Design.Design design = new Design.Design();
            design.Calculate(ref bemessungsdatenEtag, ref bemessungsdatenEtag2, ref bemessungsdatenEtag3);

            // An aborted iteration marks the whole result set and stores no partial result;
            // Lastkombination then skips every later combination until Prepare resets both flags.
            if (this.IterationAbgebrochen)
            {
                this.ResultSet.SetIterationAbgebrochen();
                return;
            }

            //Ergebnis übernehmen.
            this.ResultSet.AddClone(BemessungsdatenETAG, BemessungsdatenETAG2, BemessungsdatenETAG3);
            if (BemessungsdatenETAG.Duebelbeanspruchung == Duebelbeanspruchung.BerechnungMoeglich)
            {
                BemessungsdatenETAG.Temp_Duebelbeanspruchung = Duebelbeanspruchung.BerechnungMoeglich;
            }
        }

        private void LanglochSetzen()
        {
            BemessungsdatenETAG3.DuebelImLangloch = t_Bemessungsdaten3.CreateBAnker();

            for (int i = 0; i < DesignData.AnchorCount; i++)
            {
                // A hole counts as slotted when its size exceeds 1 in X or Y; only the first
                // AnchorCount entries are set.
                BemessungsdatenETAG3.DuebelImLangloch[i] = DesignData.SlottedHoleSize[i].X > 1 || DesignData.SlottedHoleSize[i].Y > 1;
            }
        }
        private void BemessungsdatenInitialisieren()
        {
            BemessungsdatenETAG2.Betonfestigkeitsklasse = DesignData.ConcreteClass;
            BemessungsdatenETAG.Art_Ankergrund = DesignData.ConcreteState;
            BemessungsdatenETAG.Zustand_Rand = DesignData.ReinforcmentEdge;
            BemessungsdatenETAG.Bewehrung = DesignData.Reinforcment;
            BemessungsdatenETAG3.SpaltbewehrungVorhanden = false;

            BemessungsdatenETAG.Anschlussgewinde = Anchor.Size;
            BemessungsdatenETAG.As_ = Anchor.As;
            BemessungsdatenETAG.Dnom = Anchor.Dnom;
            BemessungsdatenETAG.Hef = Anchor.Hef;

            BemessungsdatenETAG.Duebeltyp_Nr = Anchor.Family.Id;

            BemessungsdatenETAG.Nrks = Anchor.Nrks;
            BemessungsdatenETAG.Lf = Anchor.Lf;
            BemessungsdatenETAG2.Mrks = Anchor.Mrks;

            BemessungsdatenETAG.H = DesignData.ConcreteThickness;
            BemessungsdatenETAG2.Abstandsmontage_vorhanden = false;
            BemessungsdatenETAG2.Biegung_des_Duebels = DesignData.Zwischenschicht;
            BemessungsdatenETAG2.Einspanngrad = 1;
            // The lever arm for a stand-off fixing is the given arm plus half the anchor size,
            // e.g. arm 10 and size 12 give 16; without an intermediate layer it is 0.
            BemessungsdatenETAG2.Hebelarm = DesignData.Zwischenschicht ? DesignData.Hebelarm + .5 * Anchor.Size : 0;

            // An infinite edge distance is replaced by 999999 so the design treats that edge as
            // far away.
            BemessungsdatenETAG.C1 = DesignData.EdgeDistances[0].Infinity ? 999999 : DesignData.EdgeDistances[0].Value;
            BemessungsdatenETAG.C2 = DesignData.EdgeDistances[1].Infinity ? 999999 : DesignData.EdgeDistances[1].Value;
            BemessungsdatenETAG.C3 = DesignData.EdgeDistances[2].Infinity ? 999999 : DesignData.EdgeDistances[2].Value;
            BemessungsdatenETAG.C4 = DesignData.EdgeDistances[3].Infinity ? 999999 : DesignData.EdgeDistances[3].Value;


            // Geometry must be set before the slotted holes because both rely on AnchorCount and
            // the design data arrays.
            GeometrieSetzen();
            LanglochSetzen();
            BemessungsdatenETAG3.Langlochlaenge = 0;

            BemessungsdatenETAG3.BauteildickeMin = Anchor.Hmin;

            BemessungsdatenETAG.Vrks = Anchor.Vrks;
            BemessungsdatenETAG.Gamma_m_sz = Anchor.GammaMsN;
            BemessungsdatenETAG.Gamma_m_sq = Anchor.GammaMsV;
            // Concrete and pull-out safety factors depend on the concrete state; the other factors
            // do not.
            BemessungsdatenETAG.Gamma_m_cz = DesignData.ConcreteState == ConcreteState.Cracked ? Anchor.GammaMcN_cr : Anchor.GammaMcN_uncr;
            BemessungsdatenETAG.Gamma_m_pz = DesignData.ConcreteState == ConcreteState.Cracked ? Anchor.GammaMpN_cr : Anchor.GammaMpN_uncr;
            BemessungsdatenETAG.Gamma_m_cq = Anchor.GammaMcV;
            BemessungsdatenETAG.Gamma_m_sb = Anchor.GammaMsVb;
            BemessungsdatenETAG2.Gamma_m_cq_Pryout = Anchor.GammaMcpV;

            BemessungsdatenETAG.Scrn_Spalten = Anchor.ScrnSplit;
            BemessungsdatenETAG.Ccrn_Spalten = Anchor.CcrnSplit;
            BemessungsdatenETAG.K1_Pryout = Anchor.KPryout;
            BemessungsdatenETAG.Scrn = Anchor.Scrn;
            BemessungsdatenETAG.Ccrn = Anchor.Ccrn;

            BemessungsdatenETAG3.LastenCharakteristisch = LastenCharakteristisch();
        }

        CharaktWerte LastenCharakteristisch()
        {
            return new CharaktWerte((int)Anchor.Family.Id, Anchor.Hef, Anchor.NrkpUncracked, Anchor.NrkpCracked);
        }

        private void GeometrieSetzen()
        {
            BemessungsdatenETAG.B = DesignData.Anchorplate.Height;
            BemessungsdatenETAG.D = DesignData.Anchorplate.Width;
            BemessungsdatenETAG3.XLastangriff = DesignData.LoadingPoint.X;
            BemessungsdatenETAG3.YLastangriff = DesignData.LoadingPoint.Y;
            BemessungsdatenETAG.Ng = DesignData.AnchorCount;

            BemessungsdatenETAG2.XDuebelOriginal = t_Bemessungsdaten.CreateRAnker();
            BemessungsdatenETAG2.YDuebelOriginal = t_Bemessungsdaten.CreateRAnker();
            for (int i = 0; i < DesignData.AnchorCount; i++)
            {
                BemessungsdatenETAG2.XDuebelOriginal[i] = DesignData.AnchorPositions[i].X;
                BemessungsdatenETAG2.YDuebelOriginal[i] = DesignData.AnchorPositions[i].Y;
            }


            BemessungsdatenETAG3.NrPunkt1 = t_Bemessungsdaten3.CreateIEckpunkte();
            BemessungsdatenETAG3.NrPunkt2 = t_Bemessungsdaten3.CreateIEckpunkte();
            BemessungsdatenETAG3.XPunkt = t_Bemessungsdaten3.CreateREckpunkte();
            BemessungsdatenETAG3.YPunkt = t_Bemessungsdaten3.CreateREckpunkte();

            // The plate outline runs clockwise from the top-left corner; each side joins points
            // NrPunkt1 and NrPunkt2, which are 1-based, and the last side closes back to point 1.
            if (DesignData.AnchorplateAvailable)
            {
                BemessungsdatenETAG3.AnzahlSeiten = 4;
                BemessungsdatenETAG3.AnzahlPunkte = 4;
                BemessungsdatenETAG3.XPunkt[0] = 0;
                BemessungsdatenETAG3.YPunkt[0] = DesignData.Anchorplate.Height;
                BemessungsdatenETAG3.XPunkt[1] = DesignData.Anchorplate.Width;
                BemessungsdatenETAG3.YPunkt[1] = DesignData.Anchorplate.Height;
                BemessungsdatenETAG3.XPunkt[2] = DesignData.Anchorplate.Width;
                BemessungsdatenETAG3.YPunkt[2] = 0;
                BemessungsdatenETAG3.XPunkt[3] = 0;
                BemessungsdatenETAG3.YPunkt[3] = 0;
                BemessungsdatenETAG3.NrPunkt1[0] = 1;
                BemessungsdatenETAG3.NrPunkt2[0] = 2;
                BemessungsdatenETAG3.NrPunkt1[1] = 2;
                BemessungsdatenETAG3.NrPunkt2[1] = 3;
                BemessungsdatenETAG3.NrPunkt1[2] = 3;
                BemessungsdatenETAG3.NrPunkt2[2] = 4;
                BemessungsdatenETAG3.NrPunkt1[3] = 4;
                BemessungsdatenETAG3.NrPunkt2[3] = 1;
            }
            else
            {
                // Without a plate no outline is passed, so the design has no polygon to work with.
                BemessungsdatenETAG3.AnzahlSeiten = 0;
                BemessungsdatenETAG3.AnzahlPunkte = 0;
            }
        }
        #endregion
    }
}
