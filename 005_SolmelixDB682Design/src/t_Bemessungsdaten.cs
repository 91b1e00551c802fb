using System;
using System.Windows;

using Solmelix.DB682.Design.Helpers;

namespace Solmelix.DB682.Design
{
    /// <summary>
    /// Serializable, so the field set is part of the stored form; renaming, removing or retyping a
    /// field can break reading previously serialized instances.
    /// </summary>
    [Serializable]
    public class t_Bemessungsdaten
    {
        /// <summary>
        /// Arrays are allocated here, so a fresh instance always has non-null, zero-filled
        /// per-anchor and per-edge arrays.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public t_Bemessungsdaten()
        {
            // Per-anchor arrays hold 10 slots; Ng defaults to 8, so an anchor count above 10 would
            // index past their end.
            this.Ve = new double[10];
            this.Ze = new double[10];
            // Four slots, one per concrete edge; the edge-related arrays below use the same
            // four-slot layout.
            this.CKantenbruch = new double[4];
            this.Acv_Aocv_Rand = new double[4];
            this.Psisv_Rand = new double[4];
            this.Psihv_Rand = new double[4];
            this.Psialfav_Rand = new double[4];
            this.Vrkc_Rand = new double[4];
            this.Beanspruchte_Duebel_Zug = new double[10];
            this.Duebel_zugbeansprucht = new bool[10];
            this.Duebel_zugbeansprucht_neu = new bool[10];
        }

        /// <summary>
        /// Every resistance, factor and geometry field starts at 0; a value read before the
        /// calculation sets it stays 0, and dividing by it gives infinity or NaN instead of an
        /// exception.
        /// </summary>
        public double Acn_Aocn_Pryout = 0;
        public double Psisn_Pryout = 0;
        public double K1_Pryout = 0;
        public double Vhrkc_Pryout = 0;
        public double Vrkc_Pryout = 0;

        public double Acn_Aocn_Spalten = 0;
        public double Psisn_Spalten = 0;
        public double Psiec1n_Spalten = 0;
        public double Psiec2n_Spalten = 0;
        public double Psih_Spalten = 0;
        public double Psiren_Spalten = 0;
        public double Psiucrn_Spalten = 0;
        public double Norkc_Spalten = 0;
        public double Nrkc_Spalten = 0;
        public double Scrn_Spalten = 0;
        public double Ccrn_Spalten = 0;


        public double Vv_stahl = 0;          //Querlast Bemessungswert des Betonausbruch und des Pryoutversagens

        public bool Berechne_Versagensart_Pullout;
        public bool Berechne_Versagensart_Spalten;
        public bool Berechne_Versagensart_Zug;
        public bool Berechne_Versagensart_Querlast;
        public bool Berechne_kombinierte_Zug_und_Querlast;
        public double[] Ve;  //x-Abstand Duebel<->Hebel
        public double[] Ze;  //y-Abstand Duebel<->Hebel
        public double[] CKantenbruch;  //minimale Randabstände für die einzelnen Ränder

        public double[] Acv_Aocv_Rand;
        public double[] Psisv_Rand;
        public double[] Psihv_Rand;
        public double[] Psialfav_Rand;
        public double[] Vrkc_Rand;

        public double[] Beanspruchte_Duebel_Zug;
        public bool[] Duebel_zugbeansprucht;
        public bool[] Duebel_zugbeansprucht_neu;

        /// <summary>
        /// Defaults describe uncracked concrete without edge reinforcement and with constructive
        /// reinforcement spacing.
        /// </summary>
        public ReinforcmentEdge Zustand_Rand=ReinforcmentEdge.ohne;
        public ConcreteState Art_Ankergrund=ConcreteState.ungerissen;
        public ReinforcmentSpacing Bewehrung=ReinforcmentSpacing.konstruktiv;
        public Duebelbeanspruchung Duebelbeanspruchung = Duebelbeanspruchung.Zug_und_Querlast;
        /// <summary>
        /// Starts equal to Duebelbeanspruchung, so it only differs once code assigns it separately.
        /// </summary>
        public Duebelbeanspruchung Temp_Duebelbeanspruchung = Duebelbeanspruchung.Zug_und_Querlast;


        public double Normk = 0;       //Normalkraft [N]
        /// <summary>
        /// Moments are in mN while forces are in N; mixing in values in other length units scales
        /// the lever-arm results.
        /// </summary>
        public double Mx = 0;          //Biegemoment um x-Achse [mN]
        public double My = 0;          //Biegemoment um y-Achse [mN]
        public double Mt = 0;          //Drillmoment um z-Achse [mN]
        public double V = 0;           //Querlast [N]
        public double V_Pryout = 0;    //Querlast den Pryoutversagen per Stegeditor- Eingabe von aussen

        public double Gamma_m_sz = 0;  //Stahlversagen
        public double Gamma_m_sq = 0;  //Stahlversagen
        public double Gamma_m_sb = 0;  //Betonversagen bei Zugkraft (Herausziehen)
        public double Gamma_m_cz = 0;  //Betonausbruch   bei Zugkraft (Herausziehen)
        public double Gamma_m_pz = 0;  //Betonkantenbruch bei Zugkraft (Herausziehen)
        public double Gamma_m_cq = 0;  //Betonausbruch bei Querlast

        public double Mx_rechn = 0;    //Moment um x-Achse beim Hebelmodell [mN]
        public double My_rechn = 0;    //Moment um y-Achse beim Hebelmodell [mN]

        public double B = 0;           //Gesamtbreite Schraubenbild
        public double D = 0;           //Gesamtlänge Schraubenbild
        public double As_ = 0;         //gemeinsame Schaftstärke der Dübel
        public double Db = 0;          //Gesamtstärke der zu befestigendenden Bauteile
        public double Xd = 0;          //d/dk-Verhältnis
        public double Sigb = 0;        //zulässige Betonspannung
        public double Alfa = 0;        //Plattenbiegetheoriewert
        public double Elx = 0;         //Elastizitätsmodul der Anschlussstelle [N/m²]
        public double Ely = 0;         //Elastizitätsmodul der Zusatzeinrichtungen (Unterlegscheibe, Mutter) [N/m²]

        /// <summary>
        /// Stored as an int, so any integer fits; only values defined in Duebeltyp map to a known
        /// anchor type.
        /// </summary>
        public int Duebeltyp_Nr = (int)Solmelix.DB682.Duebeltyp.M8_Zylindrisch;
        public int Ng = 8;             //Anzahl der Schrauben
        public int Massgebender_Rand_Querlast = 0;
        /// <summary>
        /// Computed once when the field is initialised, from Hef_Typ.M8_100, independently of
        /// Duebeltyp_Nr.
        /// </summary>
        public double Hef = ((int)Hef_Typ.M8_100).GetHef();   //Dübellänge mit der nachgerechnet wird
        public double Dnom = 0;        //Durchgangsbohrung in Anschlussteil
        public double Lf = 0;          //Länge, die das Bohrfutter in den Beton verschraubt wird
        public double C1 = 0;          //Randabstand in x-Richtung
        public double C2 = 0;
        public double C3 = 0;          //Randabstand in y-Richtung
        public double C4 = 0;
        public double Ccrn = 0;
        public double Scrn = 0;        //Achsabstand zwischen den Dübeln in x-Richtung
        public double H = 0;           //Betonducke

        public double Nrkc = 0;        //Widerstand bei Betonversagen
        public double Nrkp = 0;        //Widerstand bei Hervorziehen des Dübels
        public double Vrkp = 0;        //Widerstand bei Hervorziehen des Dübels bei Querlast
        public double Nrks = 0;        //Widerstand bei Stahlversagen
        public double Norkc = 0;       //Widerstand des Einzeldübels
        public double Vrks = 0;        //Widerstand bei Stahlversagen bei Querlast

        public double Acn_Aocn = 0;
        public double Psisn = 0;
        public double Psiec1n = 0;
        public double Psiec2n = 0;
        public double Psiren = 0;
        public double Psiucrn = 0;
        public double Acv_Aocv = 0;
        public double Psisv = 0;
        public double Psihv = 0;
        public double Psialfav = 0;
        public double Psiecv = 0;
        public double Psiucrv = 0;
        public double Lastwinkel = 0;
        public double Alfav = 0;       //angreifende Querkraft

        /// <summary>
        /// Stored as an int like Duebeltyp_Nr, so values outside Anschlussgewinde are not rejected.
        /// </summary>
        public int Anschlussgewinde = (int)Solmelix.DB682.Anschlussgewinde.M10_M12;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double[] CreateRAnker()
        {
            double[] values;
            int index, limit;
            double[] RAnker = new double[10];
            values = new double[10];
            limit = 10;
            index = 1;
            // Always true because index starts at 1 and limit at 10; the loop writes slots 0 to 9
            // and stops once index reaches 11.
            if (index <= limit)
            {
                limit++;
                do
                    values[index - 1] = 0;
                while (++index != limit);
            }
            // The array allocated above is discarded; the caller receives the zero-filled values
            // array.
            RAnker = values;
            return RAnker;

        }
    }
}
