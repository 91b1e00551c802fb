using System;
using Solmelix.DB682.Design.Helpers;

namespace Solmelix.DB682.Design
{
    /// <summary>
    /// Bemessung einer Dübelbefestigung im Beton nach CEN/TS 1992-4 (Verfahren A, wie die
    /// Berichte es nennen): Zugkraftaufteilung an starrer Ankerplatte (elastisch, Druckzone unter
    /// der Platte), Querkraftaufteilung mit Torsion, dann Stahlversagen, Herausziehen, Betonausbruch, Spalten,
    /// Stahlversagen unter Querlast (mit oder ohne Hebelarm), Betonausbruch auf der
    /// lastabgewandten Seite, Betonkantenbruch und Interaktion. Kräfte in kN, Momente in kNm,
    /// Längen in mm; die Ausnutzungen stehen in t_Bemessungsdaten2.Einzelergebnis.
    /// </summary>
    public class Design
    {
        /// <summary>
        /// Wie Solmelix.DB682.Design.Betonzustand: im Namensraum Solmelix.DB682.Design bezeichnet
        /// "Design" diese Klasse, so dass Design.Betonzustand (CharaktWerte) hier gelesen wird.
        /// </summary>
        public enum Betonzustand
        {
            gerissen = (int)ConcreteState.Cracked,
            ungerissen = (int)ConcreteState.Uncracked
        }

        /// <summary>Elastizitätsmodul Stahl [kN/mm²] und Verhältnis Es/Ec.</summary>
        public const double Es = 210.0;
        public const double VerhaeltnisEsEc = 7.0;
        public const int MaxIterationen = 100;
        public const double GrenzeInteraktion = 1.2;

        /// <summary>Würfeldruckfestigkeit je ConcreteClass-Index, wie die Faktoren in CharaktWerte.</summary>
        private static readonly double[] FckCube = { 25, 30, 37, 45, 50, 55, 60 };

        private const double Unendlich = 999999d;

        private t_Bemessungsdaten d;
        private t_Bemessungsdaten2 d2;
        private t_Bemessungsdaten3 d3;
        private int ng;
        private double[] x;
        private double[] y;
        private double xC1, xC3, yC2, yC4;

        public void Calculate(ref t_Bemessungsdaten bemessungsdaten, ref t_Bemessungsdaten2 bemessungsdaten2, ref t_Bemessungsdaten3 bemessungsdaten3)
        {
            d = bemessungsdaten;
            d2 = bemessungsdaten2;
            d3 = bemessungsdaten3;
            ng = d.Ng;
            x = d2.XDuebelOriginal;
            y = d2.YDuebelOriginal;

            Zuruecksetzen();

            double minX = Unendlich, maxX = -Unendlich, minY = Unendlich, maxY = -Unendlich;
            for (int i = 0; i < ng; i++)
            {
                minX = Math.Min(minX, x[i]);
                maxX = Math.Max(maxX, x[i]);
                minY = Math.Min(minY, y[i]);
                maxY = Math.Max(maxY, y[i]);
            }

            // Randabstände sind von den äußeren Dübeln gemessen: C1 links, C2 oben, C3 rechts, C4 unten.
            xC1 = minX - d.C1;
            xC3 = maxX + d.C3;
            yC2 = maxY + d.C2;
            yC4 = minY - d.C4;

            DuebelKennwerte.CalculateConcreteResistance(ref d.Psiren, ref d.Psiucrn, ref d.Norkc, ref d.Nrkp, ref d.Vrkp, ref d.Gamma_m_cz, ref d.Gamma_m_pz, d.Duebeltyp_Nr, d.Anschlussgewinde, d.Hef, d.Bewehrung, d.Art_Ankergrund, d2.Betonfestigkeitsklasse, d3.LastenCharakteristisch);
            double norkc0 = d.Norkc;

            if (!ZugkraftAufteilen())
            {
                d2.Iteration_abgebrochen = true;
                return;
            }

            d.Berechne_Versagensart_Zug = d2.Ze_max > 0;
            d.Berechne_Versagensart_Querlast = d.V > 1E-09 || Math.Abs(d.Mt) > 1E-09;

            if (d.Berechne_Versagensart_Zug)
            {
                NachweisStahlZug();
                NachweisHerausziehen();
                NachweisBetonausbruch(norkc0);
                NachweisSpalten(norkc0);
            }

            if (d.Berechne_Versagensart_Querlast)
            {
                double[] vLastX = new double[10], vLastY = new double[10], vMtX = new double[10], vMtY = new double[10];
                QuerkraftAufteilen(vLastX, vLastY, vMtX, vMtY);
                NachweisStahlQuer();
                NachweisPryout(norkc0, vLastX, vLastY, vMtX, vMtY);
                NachweisKantenbruch(vLastX, vLastY, vMtX, vMtY);
            }

            Interaktion();
        }

        private void Zuruecksetzen()
        {
            d2.Iteration_abgebrochen = false;
            Array.Clear(d2.Einzelergebnis, 0, d2.Einzelergebnis.Length);
            Array.Clear(d.Ze, 0, d.Ze.Length);
            Array.Clear(d.Ve, 0, d.Ve.Length);
            Array.Clear(d2.Ze_Abstand, 0, d2.Ze_Abstand.Length);
            Array.Clear(d2.V_Gruppe, 0, d2.V_Gruppe.Length);
            Array.Clear(d2.Psiecv_Rand, 0, d2.Psiecv_Rand.Length);
            Array.Clear(d.Vrkc_Rand, 0, d.Vrkc_Rand.Length);
            Array.Clear(d.Acv_Aocv_Rand, 0, d.Acv_Aocv_Rand.Length);
            Array.Clear(d.Psisv_Rand, 0, d.Psisv_Rand.Length);
            Array.Clear(d.Psihv_Rand, 0, d.Psihv_Rand.Length);
            Array.Clear(d.Psialfav_Rand, 0, d.Psialfav_Rand.Length);
            Array.Clear(d.CKantenbruch, 0, d.CKantenbruch.Length);
            Array.Clear(d3.AnzahlGruppenKantenbruch, 0, d3.AnzahlGruppenKantenbruch.Length);
            d2.Ze_max = d2.Ze_sum = d2.Ve_max = 0;
            d3.Ze_SumSpalten = 0;
            d3.AnzahlGruppenBetonbruch = d3.AnzahlGruppenSpalten = d3.AnzahlGruppenPryout = 0;
            d3.AnzahlPunkteDruckzone = 0;
            d3.InteraktionBetaN = d3.InteraktionBetaV = 0;
            d3.PryoutGruppeMassgebend = false;
            d.Berechne_Versagensart_Zug = d.Berechne_Versagensart_Querlast = d.Berechne_kombinierte_Zug_und_Querlast = false;
            d.Berechne_Versagensart_Pullout = d.Berechne_Versagensart_Spalten = false;
            d.Massgebender_Rand_Querlast = 1;
            d.Nrkc = d.Nrkc_Spalten = d.Vrkc_Pryout = d.V_Pryout = 0;
            d.Sigb = 0;
        }

        #region Zugkraftaufteilung

        /// <summary>
        /// Teilt N, Mx und My auf die Dübel auf: ebener Dehnungszustand der starren Platte, Dübel
        /// nur auf Zug (Steifigkeit Es·As), Beton nur auf Druck unter der Platte (Ec = Es/7). Die
        /// Druckzone wird iterativ bestimmt; ohne Konvergenz gibt die Methode false zurück.
        /// </summary>
        private bool ZugkraftAufteilen()
        {
            double n = d.Normk;
            double mx = d.Mx * 1000d;
            double my = d.My * 1000d;

            d.Alfa = VerhaeltnisEsEc;
            double ec = Es / VerhaeltnisEsEc;
            double ka = Es * (d.As_ > 0 ? d.As_ : 1d);

            bool platte = d3.AnzahlPunkte >= 3;
            double xl, yl;
            if (platte)
            {
                xl = d3.XLastangriff;
                yl = d3.YLastangriff;
            }
            else
            {
                xl = 0; yl = 0;
                for (int i = 0; i < ng; i++) { xl += x[i] / ng; yl += y[i] / ng; }
            }

            if (Math.Abs(n) < 1E-09 && Math.Abs(mx) < 1E-09 && Math.Abs(my) < 1E-09)
            {
                d.Duebelbeanspruchung = Duebelbeanspruchung.Zug_und_Querlast;
                ZugkraefteUebernehmen();
                return true;
            }

            if (!platte)
            {
                // Ohne Platte trägt jeder Dübel seinen Anteil an N allein; Druck geht nicht in die Dübel.
                for (int i = 0; i < ng; i++) d.Ze[i] = Math.Max(0d, n / ng);
                ZugkraefteUebernehmen();
                d.Duebelbeanspruchung = d2.Ze_max > 0 ? Duebelbeanspruchung.Zug_und_Querlast : Duebelbeanspruchung.Biegung;
                return true;
            }

            double[] dx = new double[ng], dy = new double[ng];
            for (int i = 0; i < ng; i++) { dx[i] = x[i] - xl; dy[i] = y[i] - yl; }

            bool[] aktiv = new bool[ng];
            for (int i = 0; i < ng; i++) aktiv[i] = true;
            double[] e = new double[3];
            double[,] druckzone = null;
            bool ersterSchritt = true;
            bool konvergiert = false;

            for (int iter = 0; iter < MaxIterationen; iter++)
            {
                double[,] k = new double[3, 3];
                for (int i = 0; i < ng; i++)
                {
                    if (!aktiv[i]) continue;
                    double[] g = { 1d, dx[i], dy[i] };
                    for (int r = 0; r < 3; r++)
                        for (int c = 0; c < 3; c++)
                            k[r, c] += ka * g[r] * g[c];
                }

                if (platte)
                {
                    druckzone = ersterSchritt ? Umriss(xl, yl) : Druckzone(xl, yl, e);
                    double[] m = Flaechenmomente(druckzone);
                    // m: A, Sx, Sy, Ixx, Ixy, Iyy bezogen auf den Lastangriffspunkt
                    k[0, 0] += ec * m[0]; k[0, 1] += ec * m[1]; k[0, 2] += ec * m[2];
                    k[1, 0] += ec * m[1]; k[1, 1] += ec * m[3]; k[1, 2] += ec * m[4];
                    k[2, 0] += ec * m[2]; k[2, 1] += ec * m[4]; k[2, 2] += ec * m[5];
                }

                double[] eNeu = Loese(k, new[] { n, my, mx });
                if (eNeu == null) return false;

                bool aenderung = false;
                for (int i = 0; i < ng; i++)
                {
                    bool a = eNeu[0] + eNeu[1] * dx[i] + eNeu[2] * dy[i] > 0;
                    if (a != aktiv[i]) aenderung = true;
                    aktiv[i] = a;
                }

                double diff = Math.Abs(eNeu[0] - e[0]) + Math.Abs(eNeu[1] - e[1]) * 1000d + Math.Abs(eNeu[2] - e[2]) * 1000d;
                double skala = Math.Abs(eNeu[0]) + (Math.Abs(eNeu[1]) + Math.Abs(eNeu[2])) * 1000d + 1E-15;
                e = eNeu;
                if (!ersterSchritt && !aenderung && diff / skala < 1E-09)
                {
                    konvergiert = true;
                    break;
                }
                ersterSchritt = false;
            }

            if (!konvergiert) return false;

            for (int i = 0; i < ng; i++)
            {
                double eps = e[0] + e[1] * dx[i] + e[2] * dy[i];
                d.Ze[i] = eps > 0 ? ka * eps : 0d;
                if (Math.Abs(d.Ze[i]) < 1E-10) d.Ze[i] = 0;
            }

            if (platte)
            {
                druckzone = Druckzone(xl, yl, e);
                int anzahl = Math.Min(druckzone.GetLength(0), t_Bemessungsdaten3.MaxEckpunkte);
                d3.AnzahlPunkteDruckzone = anzahl;
                double sigmaMax = 0;
                for (int i = 0; i < anzahl; i++)
                {
                    d3.XPunktDruckzone[i] = druckzone[i, 0] + xl;
                    d3.YPunktDruckzone[i] = druckzone[i, 1] + yl;
                    sigmaMax = Math.Max(sigmaMax, -ec * (e[0] + e[1] * druckzone[i, 0] + e[2] * druckzone[i, 1]));
                }
                // Betonpressung in N/mm²
                d.Sigb = sigmaMax * 1000d;
            }

            ZugkraefteUebernehmen();
            d.Duebelbeanspruchung = d2.Ze_max > 0 ? Duebelbeanspruchung.Zug_und_Querlast : Duebelbeanspruchung.Biegung;
            return true;
        }

        private void ZugkraefteUebernehmen()
        {
            d2.Ze_max = 0;
            for (int i = 0; i < ng; i++)
            {
                d2.Ze_Abstand[i] = d.Ze[i];
                d.Duebel_zugbeansprucht[i] = d.Ze[i] > 0;
                d.Beanspruchte_Duebel_Zug[i] = d.Ze[i];
                d2.Ze_max = Math.Max(d2.Ze_max, d.Ze[i]);
            }
        }

        /// <summary>Plattenumriss relativ zum Punkt (xl, yl).</summary>
        private double[,] Umriss(double xl, double yl)
        {
            int anzahl = d3.AnzahlPunkte;
            double[,] p = new double[anzahl, 2];
            for (int i = 0; i < anzahl; i++)
            {
                p[i, 0] = d3.XPunkt[i] - xl;
                p[i, 1] = d3.YPunkt[i] - yl;
            }
            return p;
        }

        /// <summary>Teil des Plattenumrisses mit Stauchung (e0 + ex·x + ey·y &lt; 0).</summary>
        private double[,] Druckzone(double xl, double yl, double[] e)
        {
            double[,] p = Umriss(xl, yl);
            int anzahl = p.GetLength(0);
            var ergebnis = new System.Collections.Generic.List<double[]>();
            for (int i = 0; i < anzahl; i++)
            {
                int j = (i + 1) % anzahl;
                double fi = e[0] + e[1] * p[i, 0] + e[2] * p[i, 1];
                double fj = e[0] + e[1] * p[j, 0] + e[2] * p[j, 1];
                if (fi < 0) ergebnis.Add(new[] { p[i, 0], p[i, 1] });
                if ((fi < 0) != (fj < 0))
                {
                    double t = fi / (fi - fj);
                    ergebnis.Add(new[] { p[i, 0] + t * (p[j, 0] - p[i, 0]), p[i, 1] + t * (p[j, 1] - p[i, 1]) });
                }
            }
            double[,] q = new double[ergebnis.Count, 2];
            for (int i = 0; i < ergebnis.Count; i++) { q[i, 0] = ergebnis[i][0]; q[i, 1] = ergebnis[i][1]; }
            return q;
        }

        /// <summary>Fläche, statische Momente und Trägheitsmomente eines Polygons (Umlaufsinn beliebig).</summary>
        private static double[] Flaechenmomente(double[,] p)
        {
            double a = 0, sx = 0, sy = 0, ixx = 0, ixy = 0, iyy = 0;
            int anzahl = p.GetLength(0);
            for (int i = 0; i < anzahl; i++)
            {
                int j = (i + 1) % anzahl;
                double xi = p[i, 0], yi = p[i, 1], xj = p[j, 0], yj = p[j, 1];
                double c = xi * yj - xj * yi;
                a += c / 2d;
                sx += (xi + xj) * c / 6d;
                sy += (yi + yj) * c / 6d;
                ixx += (xi * xi + xi * xj + xj * xj) * c / 12d;
                iyy += (yi * yi + yi * yj + yj * yj) * c / 12d;
                ixy += (xi * yj + 2d * xi * yi + 2d * xj * yj + xj * yi) * c / 24d;
            }
            double s = a < 0 ? -1d : 1d;
            return new[] { s * a, s * sx, s * sy, s * ixx, s * ixy, s * iyy };
        }

        /// <summary>Gauß-Elimination mit Spaltenpivot; fehlende Steifigkeit in einer Richtung wird leicht gestützt.</summary>
        private static double[] Loese(double[,] k, double[] f)
        {
            double spur = Math.Abs(k[0, 0]) + Math.Abs(k[1, 1]) + Math.Abs(k[2, 2]);
            if (spur <= 0) return null;
            double[,] a = new double[3, 4];
            for (int r = 0; r < 3; r++)
            {
                for (int c = 0; c < 3; c++) a[r, c] = k[r, c];
                a[r, r] += 1E-12 * spur;
                a[r, 3] = f[r];
            }
            for (int c = 0; c < 3; c++)
            {
                int piv = c;
                for (int r = c + 1; r < 3; r++) if (Math.Abs(a[r, c]) > Math.Abs(a[piv, c])) piv = r;
                if (Math.Abs(a[piv, c]) < 1E-30) return null;
                for (int cc = 0; cc < 4; cc++) { double t = a[c, cc]; a[c, cc] = a[piv, cc]; a[piv, cc] = t; }
                for (int r = 0; r < 3; r++)
                {
                    if (r == c) continue;
                    double faktor = a[r, c] / a[c, c];
                    for (int cc = c; cc < 4; cc++) a[r, cc] -= faktor * a[c, cc];
                }
            }
            return new[] { a[0, 3] / a[0, 0], a[1, 3] / a[1, 1], a[2, 3] / a[2, 2] };
        }

        #endregion

        #region Zug

        private void NachweisStahlZug()
        {
            d2.Einzelergebnis[(int)Ergebnis.Beta_N_s] = d2.Ze_max / (d.Nrks / d.Gamma_m_sz);
        }

        private void NachweisHerausziehen()
        {
            // Ohne Kennwert für das Herausziehen (CalcNorkp gibt -1) entfällt der Nachweis.
            d.Berechne_Versagensart_Pullout = d.Nrkp > 0;
            if (d.Berechne_Versagensart_Pullout)
            {
                d2.Einzelergebnis[(int)Ergebnis.Beta_N_p] = d2.Ze_max / (d.Nrkp / d.Gamma_m_pz);
            }
        }

        private struct Kegel
        {
            public double Last, Norkc, Acn, Aocn, AcnAocn, Psisn, Psiec1n, Psiec2n, Nrkc, Beta;
        }

        /// <summary>
        /// Betonausbruchkegel je Dübelgruppe (Dübel mit Zug, Abstand höchstens s): Sonderfall dreier
        /// naher Ränder, projizierte Flächen und Beiwerte; gibt die Gruppe mit größter Ausnutzung.
        /// </summary>
        private Kegel Kegelausbruch(double norkc0, double sGruppe, double scr, double ccr, FailureModes art, double[] last, int ksteuer, double psiZusatz, double gamma, out int anzahlGruppen)
        {
            anzahlGruppen = 0;
            int[] anzahlProGruppe = new int[10];
            int[][] nrProGruppe = new int[10][];
            for (int i = 0; i < 10; i++) nrProGruppe[i] = new int[10];
            DuebelKennwerte.CalculateNumberAnchorgroups(d3.DuebelImLangloch, x, y, last, sGruppe, ng, ksteuer, ref anzahlGruppen, ref anzahlProGruppe, ref nrProGruppe);

            Kegel massgebend = new Kegel();
            massgebend.Beta = -1;
            for (int g = 1; g <= anzahlGruppen; g++)
            {
                Kegel k = new Kegel();
                for (int m = 0; m < anzahlProGruppe[g - 1]; m++)
                {
                    int nr = nrProGruppe[g - 1][m];
                    if (last[nr - 1] > 0) k.Last += last[nr - 1];
                }
                if (k.Last <= 0) continue;

                double hefStrich = d.Hef, scrStrich = scr, ccrStrich = ccr;
                k.Norkc = norkc0;
                DuebelKennwerte.CheckSpecialCaseTension(g, (int)art, xC1, xC3, yC2, yC4, scr, ccr, d.Hef, d.C1, d.C2, d.C3, d.C4, anzahlProGruppe, nrProGruppe, x, y, ref hefStrich, ref scrStrich, ref ccrStrich, ref k.Norkc);
                DuebelKennwerte.Calculate_AcN_AocN(last, x, y, ng, g, ksteuer, scrStrich, ccrStrich, xC1, xC3, yC2, yC4, anzahlProGruppe, nrProGruppe, ref k.Acn, ref k.Aocn, ref k.AcnAocn);
                DuebelKennwerte.CalculateFactorsConcreteConeFailure(g, scrStrich, ccrStrich, xC1, xC3, yC2, yC4, last, x, y, anzahlProGruppe, nrProGruppe, ref k.Psisn, ref k.Psiec1n, ref k.Psiec2n, ref d.Elx, ref d.Ely);
                k.Nrkc = k.Norkc * k.AcnAocn * k.Psisn * d.Psiren * k.Psiec1n * k.Psiec2n * d.Psiucrn * psiZusatz;
                k.Beta = k.Last / (k.Nrkc / gamma);
                if (k.Beta > massgebend.Beta) massgebend = k;
            }
            return massgebend;
        }

        private void NachweisBetonausbruch(double norkc0)
        {
            int anzahl;
            Kegel k = Kegelausbruch(norkc0, d.Scrn, d.Scrn, d.Ccrn, FailureModes.ConcreteCone, d.Ze, (int)Load.Bending, 1d, d.Gamma_m_cz, out anzahl);
            d3.AnzahlGruppenBetonbruch = anzahl;
            if (k.Beta < 0) return;
            d.Norkc = k.Norkc;
            d.Nrkc = k.Nrkc;
            d.Acn_Aocn = k.AcnAocn;
            d.Psisn = k.Psisn;
            d.Psiec1n = k.Psiec1n;
            d.Psiec2n = k.Psiec2n;
            d2.Acn = k.Acn;
            d2.Aocn = k.Aocn;
            d2.Ze_sum = k.Last;
            d2.Einzelergebnis[(int)Ergebnis.Beta_N_c] = k.Beta;
        }

        /// <summary>
        /// Spalten unter Last; nicht nachzuweisen, wenn alle Randabstände mindestens 1,2 ccr,sp und
        /// die Bauteildicke mindestens 2 hef betragen oder Spaltbewehrung vorhanden ist.
        /// </summary>
        private void NachweisSpalten(double norkc0)
        {
            if (d.Ccrn_Spalten <= 0 || d.Scrn_Spalten <= 0)
            {
                DuebelKennwerte.Calculate_Spaltabstaende_fuer_AC150(d.Hef, ref d.Scrn_Spalten, ref d.Ccrn_Spalten);
            }
            double cMin = Math.Min(Math.Min(d.C1, d.C2), Math.Min(d.C3, d.C4));
            d.Berechne_Versagensart_Spalten = !d3.SpaltbewehrungVorhanden && (cMin < 1.2 * d.Ccrn_Spalten || d.H < 2d * d.Hef);
            if (!d.Berechne_Versagensart_Spalten) return;

            d.Psih_Spalten = Math.Min(Math.Pow(d.H / (2d * d.Hef), 2d / 3d), 1.5);
            int anzahl;
            Kegel k = Kegelausbruch(norkc0, d.Scrn_Spalten, d.Scrn_Spalten, d.Ccrn_Spalten, FailureModes.Splitting, d.Ze, (int)Load.Bending, d.Psih_Spalten, d.Gamma_m_cz, out anzahl);
            d3.AnzahlGruppenSpalten = anzahl;
            if (k.Beta < 0) return;
            d.Norkc_Spalten = k.Norkc;
            d.Nrkc_Spalten = k.Nrkc;
            d.Acn_Aocn_Spalten = k.AcnAocn;
            d.Psisn_Spalten = k.Psisn;
            d.Psiec1n_Spalten = k.Psiec1n;
            d.Psiec2n_Spalten = k.Psiec2n;
            d.Psiren_Spalten = d.Psiren;
            d.Psiucrn_Spalten = d.Psiucrn;
            d2.Acn_Spalten = k.Acn;
            d2.Aocn_Spalten = k.Aocn;
            d3.Ze_SumSpalten = k.Last;
            d2.Einzelergebnis[(int)Ergebnis.Beta_Nsp] = k.Beta;
        }

        #endregion

        #region Querlast

        private double xSchwerpunkt, ySchwerpunkt;
        private double[] duebelquerkraft = new double[10];

        private void QuerkraftAufteilen(double[] vLastX, double[] vLastY, double[] vMtX, double[] vMtY)
        {
            xSchwerpunkt = 0; ySchwerpunkt = 0;
            for (int i = 0; i < ng; i++) { xSchwerpunkt += x[i] / ng; ySchwerpunkt += y[i] / ng; }
            double xPlatte = xSchwerpunkt, yPlatte = ySchwerpunkt, xl = xSchwerpunkt, yl = ySchwerpunkt;
            if (d3.AnzahlPunkte >= 3)
            {
                xPlatte = 0; yPlatte = 0;
                for (int i = 0; i < d3.AnzahlPunkte; i++) { xPlatte += d3.XPunkt[i] / d3.AnzahlPunkte; yPlatte += d3.YPunkt[i] / d3.AnzahlPunkte; }
                xl = d3.XLastangriff;
                yl = d3.YLastangriff;
            }
            double exX = 0, exY = 0, mTorsion = 0;
            duebelquerkraft = new double[10];
            DuebelKennwerte.CalculateMaximumAnchorShearLoad(x, y, d3.DuebelImLangloch, ng, d.Alfav, d.Mt, d.V, xl, yl, xSchwerpunkt, ySchwerpunkt, xPlatte, yPlatte, ref exX, ref exY, ref mTorsion, ref d2.Ve_max, ref vLastX, ref vLastY, ref vMtX, ref vMtY, ref duebelquerkraft);
            for (int i = 0; i < ng; i++) d.Ve[i] = duebelquerkraft[i];
        }

        /// <summary>
        /// Stahlversagen unter Querlast; mit Hebelarm gilt VRk,s = αM·MRk,s·(1 − NSd/NRd,s)/l
        /// (Nm/mm = kN).
        /// </summary>
        private void NachweisStahlQuer()
        {
            d2.Vrks_rechn = d.Vrks;
            if (d2.Biegung_des_Duebels && d2.Hebelarm > 0)
            {
                double nrds = d.Nrks / d.Gamma_m_sz;
                double abminderung = Math.Max(0d, 1d - d2.Ze_max / nrds);
                d2.Vrks_Biegung = d2.Einspanngrad * d2.Mrks * abminderung / d2.Hebelarm;
                d2.Einzelergebnis[(int)Ergebnis.Beta_V_s] = d2.Ve_max / (d2.Vrks_Biegung / d.Gamma_m_sb);
            }
            else
            {
                d2.Vrks_Biegung = 0;
                d2.Einzelergebnis[(int)Ergebnis.Beta_V_s] = d2.Ve_max / (d2.Vrks_rechn / d.Gamma_m_sq);
            }
        }

        /// <summary>
        /// Betonausbruch auf der lastabgewandten Seite: VRk,cp = k·NRk,c mit dem Ausbruchkegel der
        /// querbelasteten Dübel; wechselt die Querlast innerhalb einer Gruppe die Richtung, wird
        /// jeder Dübel einzeln nachgewiesen.
        /// </summary>
        private void NachweisPryout(double norkc0, double[] vLastX, double[] vLastY, double[] vMtX, double[] vMtY)
        {
            int anzahlGruppen = 0;
            int[] anzahlProGruppe = new int[10];
            int[][] nrProGruppe = new int[10][];
            for (int i = 0; i < 10; i++) nrProGruppe[i] = new int[10];
            DuebelKennwerte.CalculateNumberAnchorgroups(d3.DuebelImLangloch, x, y, d.Ze, d.Scrn, ng, (int)Load.Shear, ref anzahlGruppen, ref anzahlProGruppe, ref nrProGruppe);

            bool[] wechsel = new bool[10];
            double[] leer = new double[10];
            for (int g = 1; g <= anzahlGruppen; g++)
            {
                DuebelKennwerte.ShearLoadChangedDirection(g, anzahlProGruppe, nrProGruppe, vLastX, vLastY, vMtX, vMtY, leer, leer, leer, leer, leer, leer, leer, leer, leer, leer, ref wechsel);
            }
            bool gruppe = true;
            for (int g = 0; g < anzahlGruppen; g++) if (wechsel[g]) gruppe = false;
            d3.PryoutGruppeMassgebend = gruppe;

            double[] last = new double[10];
            for (int i = 0; i < ng; i++) last[i] = d3.DuebelImLangloch[i] ? 0 : duebelquerkraft[i];

            Kegel massgebend = new Kegel();
            massgebend.Beta = -1;
            if (gruppe)
            {
                d3.AnzahlGruppenPryout = anzahlGruppen;
                Kegel k = Kegelausbruch(norkc0, d.Scrn, d.Scrn, d.Ccrn, FailureModes.Pryout, last, (int)Load.Shear, d.K1_Pryout, d2.Gamma_m_cq_Pryout, out anzahlGruppen);
                massgebend = k;
            }
            else
            {
                // Einzeldübel: ein sehr kleiner Achsabstand trennt alle Dübel in eigene Gruppen.
                Kegel k = Kegelausbruch(norkc0, 1E-06, d.Scrn, d.Ccrn, FailureModes.Pryout, last, (int)Load.Shear, d.K1_Pryout, d2.Gamma_m_cq_Pryout, out anzahlGruppen);
                d3.AnzahlGruppenPryout = anzahlGruppen;
                massgebend = k;
            }
            if (massgebend.Beta < 0) return;

            d2.Norkc_Pryout = massgebend.Norkc;
            d2.Acn_Pryout = massgebend.Acn;
            d2.Aocn_Pryout = massgebend.Aocn;
            d.Acn_Aocn_Pryout = massgebend.AcnAocn;
            d.Psisn_Pryout = massgebend.Psisn;
            d2.Psiec1n_Pryout = massgebend.Psiec1n;
            d2.Psiec2n_Pryout = massgebend.Psiec2n;
            d.Vhrkc_Pryout = massgebend.Nrkc / d.K1_Pryout;
            d.Vrkc_Pryout = massgebend.Nrkc;
            d.V_Pryout = massgebend.Last;
            d2.Einzelergebnis[(int)Ergebnis.Beta_Pry] = massgebend.Beta;
        }

        /// <summary>
        /// Betonkantenbruch je Rand (1 links, 2 oben, 3 rechts, 4 unten) für die randnahen Dübel:
        /// V0Rk,c = k1·d^α·lf^β·√fck,cube·c1^1,5 mit Ac,V/A0c,V und den Beiwerten ψs,V, ψh,V, ψα,V,
        /// ψec,V und ψucr,V; Ränder weiter als max(10 hef; 60 d) entfallen.
        /// </summary>
        private void NachweisKantenbruch(double[] vLastX, double[] vLastY, double[] vMtX, double[] vMtY)
        {
            int[] anzahlGruppen = new int[4];
            int[][] anzahlProGruppe = new int[4][];
            int[][][] nrProGruppe = new int[4][][];
            for (int r = 0; r < 4; r++)
            {
                anzahlProGruppe[r] = new int[10];
                nrProGruppe[r] = new int[10][];
                for (int g = 0; g < 10; g++) nrProGruppe[r][g] = new int[10];
            }
            DuebelKennwerte.CalculateNumberAnchorgroupsConcreteEdgeFailure(x, y, d3.DuebelImLangloch, xC1, yC2, xC3, yC4, d.C1, d.C2, d.C3, d.C4, ng, ref anzahlGruppen, ref anzahlProGruppe, ref nrProGruppe);

            double[] cc = { d.C1, d.C2, d.C3, d.C4 };
            double dnom = d.Dnom > 0 ? d.Dnom : d.Anschlussgewinde;
            double lf = Math.Min(d.Lf > 0 ? d.Lf : d.Hef, 8d * dnom);
            int klasse = Math.Max(0, Math.Min(FckCube.Length - 1, (int)d2.Betonfestigkeitsklasse));
            bool gerissen = d.Art_Ankergrund == ConcreteState.Cracked;
            double k1 = gerissen ? 1.7 : 2.4;
            d.Psiucrv = !gerissen ? 1.4 : d.Zustand_Rand == ReinforcmentEdge.Zero ? 1.0 : d.Zustand_Rand == ReinforcmentEdge.Big ? 1.4 : 1.2;

            double[] entlang = new double[10];
            double[] vSenkrecht = new double[10];
            double[] vMtSenkrecht = new double[10];
            double[] vRand = new double[10];
            double[] cli = new double[10], cre = new double[10], summe = new double[10], sma = new double[10];

            bool rechteck = Rechteckanordnung();
            double betaMax = 0;
            for (int r = 1; r <= 4; r++)
            {
                if (cc[r - 1] >= Unendlich || cc[r - 1] > Math.Max(10d * d.Hef, 60d * dnom)) continue;
                bool seitlich = r == 1 || r == 3;
                for (int i = 0; i < ng; i++)
                {
                    // DuebelKennwerte teilt die Querlast im Winkel Alfav auf: vLastX trägt Qy, vLastY trägt −Qx.
                    entlang[i] = seitlich ? y[i] : x[i];
                    vSenkrecht[i] = seitlich ? -vLastY[i] : vLastX[i];
                    vMtSenkrecht[i] = seitlich ? vMtX[i] : vMtY[i];
                }
                DuebelKennwerte.CalculateShearForceAnchorsClosedToEdge(r, ng, rechteck, entlang, vSenkrecht, vMtSenkrecht, anzahlGruppen, anzahlProGruppe, nrProGruppe, ref vRand);
                DuebelKennwerte.CalculateEdgeDistances(r, ng, cc, entlang, anzahlGruppen, anzahlProGruppe, nrProGruppe, ref cli, ref cre);
                DuebelKennwerte.CalculateAxialSpacing(r, entlang, anzahlGruppen, anzahlProGruppe, nrProGruppe, ref summe, ref sma);
                d3.AnzahlGruppenKantenbruch[r - 1] = anzahlGruppen[r - 1];

                double c1 = Unendlich;
                double randKoordinate = r == 1 ? xC1 : r == 2 ? yC2 : r == 3 ? xC3 : yC4;
                for (int i = 0; i < ng; i++)
                {
                    if (d3.DuebelImLangloch[i]) continue;
                    c1 = Math.Min(c1, Math.Abs(randKoordinate - (seitlich ? x[i] : y[i])));
                }

                double betaRand = -1;
                for (int g = 0; g < anzahlGruppen[r - 1]; g++)
                {
                    double vg = 0, vParallel = 0, moment = 0;
                    double summeEntlang = 0;
                    int anzahl = anzahlProGruppe[r - 1][g];
                    for (int m = 0; m < anzahl; m++)
                    {
                        int nr = nrProGruppe[r - 1][g][m];
                        if (nr < 1) continue;
                        vg += vRand[nr - 1];
                        moment += vRand[nr - 1] * entlang[nr - 1];
                        summeEntlang += entlang[nr - 1];
                        vParallel += seitlich ? vLastX[nr - 1] + vMtY[nr - 1] : -vLastY[nr - 1] + vMtX[nr - 1];
                    }
                    vg = Math.Abs(vg);
                    if (vg < 1E-09) continue;

                    double c1g = c1;
                    double c2max = Math.Max(cli[g], cre[g]);
                    if (c2max < 1.5 * c1g && d.H < 1.5 * c1g)
                    {
                        c1g = Math.Max(Math.Max(c2max / 1.5, d.H / 1.5), sma[g] / 3d);
                    }

                    double alpha = 0.1 * Math.Pow(lf / c1g, 0.5);
                    double beta = 0.1 * Math.Pow(dnom / c1g, 0.2);
                    double vorkc = k1 * Math.Pow(dnom, alpha) * Math.Pow(lf, beta) * Math.Sqrt(FckCube[klasse]) * Math.Pow(c1g, 1.5) / 1000d;
                    double aocv = 4.5 * c1g * c1g;
                    double acv = (Math.Min(cli[g], 1.5 * c1g) + summe[g] + Math.Min(cre[g], 1.5 * c1g)) * Math.Min(d.H, 1.5 * c1g);
                    double psis = Math.Min(1d, 0.7 + 0.3 * Math.Min(cli[g], cre[g]) / (1.5 * c1g));
                    double psih = Math.Max(1d, Math.Sqrt(1.5 * c1g / d.H));
                    double winkel = Math.Atan2(Math.Abs(vParallel), vg) * 180d / Math.PI;
                    double psialfa = Math.Max(1d, Math.Sqrt(1d / (Math.Pow(Math.Cos(winkel * Math.PI / 180d), 2) + Math.Pow(0.5 * Math.Sin(winkel * Math.PI / 180d), 2))));
                    double ev = Math.Abs(moment / SummeRand(vRand, nrProGruppe[r - 1][g], anzahl) - summeEntlang / anzahl);
                    double psiec = Math.Min(1d, 1d / (1d + 2d * ev / (3d * c1g)));
                    double vrkc = vorkc * acv / aocv * psis * psih * psialfa * psiec * d.Psiucrv;
                    double b = vg / (vrkc / d.Gamma_m_cq);
                    if (b > betaRand)
                    {
                        betaRand = b;
                        d.CKantenbruch[r - 1] = c1g;
                        d.Acv_Aocv_Rand[r - 1] = acv / aocv;
                        d.Psisv_Rand[r - 1] = psis;
                        d.Psihv_Rand[r - 1] = psih;
                        d.Psialfav_Rand[r - 1] = psialfa;
                        d2.Psiecv_Rand[r - 1] = psiec;
                        d.Vrkc_Rand[r - 1] = vrkc;
                        d2.V_Gruppe[r - 1] = vg;
                        if (b > betaMax)
                        {
                            betaMax = b;
                            d.Massgebender_Rand_Querlast = r;
                            d2.AcV = acv;
                            d2.AocV = aocv;
                            d2.Vorkc = vorkc;
                            d.Acv_Aocv = acv / aocv;
                            d.Psisv = psis;
                            d.Psihv = psih;
                            d.Psialfav = psialfa;
                            d.Psiecv = psiec;
                        }
                    }
                }
            }
            d2.Einzelergebnis[(int)Ergebnis.Beta_V_c] = betaMax;
        }

        private static double SummeRand(double[] vRand, int[] mitglieder, int anzahl)
        {
            double s = 0;
            for (int m = 0; m < anzahl; m++) if (mitglieder[m] >= 1) s += vRand[mitglieder[m] - 1];
            return s;
        }

        /// <summary>Dübel in einem Rechteckraster (jede Kombination der x- und y-Reihen besetzt).</summary>
        private bool Rechteckanordnung()
        {
            var xs = new System.Collections.Generic.HashSet<double>();
            var ys = new System.Collections.Generic.HashSet<double>();
            for (int i = 0; i < ng; i++) { xs.Add(Math.Round(x[i], 2)); ys.Add(Math.Round(y[i], 2)); }
            return xs.Count * ys.Count == ng;
        }

        #endregion

        /// <summary>
        /// Interaktion βN + βV ≤ 1,2 mit den größten Ausnutzungen unter Zug und unter Querlast;
        /// nur wenn beide auftreten.
        /// </summary>
        private void Interaktion()
        {
            double[] e = d2.Einzelergebnis;
            double betaN = Math.Max(Math.Max(e[(int)Ergebnis.Beta_N_s], e[(int)Ergebnis.Beta_N_p]), Math.Max(e[(int)Ergebnis.Beta_N_c], e[(int)Ergebnis.Beta_Nsp]));
            double betaV = Math.Max(Math.Max(e[(int)Ergebnis.Beta_V_s], e[(int)Ergebnis.Beta_Pry]), Math.Max(e[(int)Ergebnis.Beta_V_c], e[(int)Ergebnis.Beta_V_p]));
            d3.InteraktionBetaN = betaN;
            d3.InteraktionBetaV = betaV;
            d.Berechne_kombinierte_Zug_und_Querlast = betaN > 0 && betaV > 0;
            if (d.Berechne_kombinierte_Zug_und_Querlast)
            {
                e[(int)Ergebnis.Interaktion] = betaN + betaV;
                e[(int)Ergebnis.InteraktionGrenze] = GrenzeInteraktion;
            }
        }
    }
}
