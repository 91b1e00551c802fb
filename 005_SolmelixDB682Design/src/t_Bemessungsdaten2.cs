using System;

namespace Solmelix.DB682.Design
{
    /// <summary>
    /// Zweiter Teil der Bemessungsdaten: Dübelkoordinaten, Lastaufteilung und die Werte der
    /// Nachweise. Serializable, da CloneManager die Ergebnisse je Lastkombination kopiert.
    /// </summary>
    [Serializable]
    public class t_Bemessungsdaten2
    {
        public t_Bemessungsdaten2()
        {
            this.Einzelergebnis = new double[10];
            this.XDuebelOriginal = t_Bemessungsdaten.CreateRAnker();
            this.YDuebelOriginal = t_Bemessungsdaten.CreateRAnker();
            this.Ze_Abstand = t_Bemessungsdaten.CreateRAnker();
            this.V_Gruppe = new double[4];
            this.Psiecv_Rand = new double[4];
        }

        public ConcreteClass Betonfestigkeitsklasse = ConcreteClass.C20_25;

        public double[] XDuebelOriginal;   //x-Koordinate der Dübel auf der Ankerplatte [mm]
        public double[] YDuebelOriginal;   //y-Koordinate der Dübel auf der Ankerplatte [mm]

        /// <summary>Ausnutzung je Versagensart, Index ist Ergebnis.</summary>
        public double[] Einzelergebnis;

        public bool Iteration_abgebrochen = false;

        public bool Abstandsmontage_vorhanden = false;
        public bool Biegung_des_Duebels = false;  //Querlast mit Hebelarm
        public double Einspanngrad = 1;           //alpha_M
        public double Hebelarm = 0;               //Hebelarm der Querlast [mm]
        public double Mrks = 0;                   //charakteristisches Biegemoment [Nm]
        public double Vrks_Biegung = 0;           //Stahlwiderstand Querlast mit Hebelarm
        public double Vrks_rechn = 0;             //Stahlwiderstand Querlast ohne Hebelarm

        public double[] Ze_Abstand;               //Dübelzugkräfte bei Abstandsmontage
        public double Ze_max = 0;                 //größte Dübelzugkraft
        public double Ze_sum = 0;                 //Zugkraft der maßgebenden Gruppe (Betonausbruch)
        public double Ve_max = 0;                 //größte Dübelquerkraft

        public double Acn = 0;
        public double Aocn = 0;
        public double Acn_Spalten = 0;
        public double Aocn_Spalten = 0;
        public double Acn_Pryout = 0;
        public double Aocn_Pryout = 0;
        public double Norkc_Pryout = 0;
        public double Psiec1n_Pryout = 0;
        public double Psiec2n_Pryout = 0;
        public double Gamma_m_cq_Pryout = 0;

        public double AcV = 0;                    //Ac,V des maßgebenden Rands
        public double AocV = 0;                   //A0c,V des maßgebenden Rands
        public double Vorkc = 0;                  //V0Rk,c des maßgebenden Rands
        public double[] V_Gruppe;                 //Querlast der maßgebenden Gruppe je Rand
        public double[] Psiecv_Rand;
    }
}
