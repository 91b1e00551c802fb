using System;
using System.Collections.Generic;
using Solmelix.Base;

namespace Solmelix.DB682.Base.Loads
{
    /// <summary>
    /// Eine Lastkombination für die Bemessung: Kräfte [kN], Momente [kNm] und die Teilsicherheits-
    /// beiwerte, mit denen sie gebildet wurde.
    /// </summary>
    [Serializable]
    public class DesignLoad
    {
        public double N { get; set; }
        public double Qx { get; set; }
        public double Qy { get; set; }
        public double Mx { get; set; }
        public double My { get; set; }
        public double Mt { get; set; }
        public double GammaG { get; set; }
        public double GammaQ { get; set; }
    }

    /// <summary>
    /// Ständige (g) und veränderliche (p) Lasten der Ankerplatte; N Zug positiv, Mz ist das
    /// Torsionsmoment. Jeder Lastwert wird unter "Load..." im SubProject abgelegt.
    /// </summary>
    [Serializable]
    public class Loads
    {
        public const double GammaGUnguenstig = 1.35;
        public const double GammaGGuenstig = 1.0;
        public const double GammaQUnguenstig = 1.5;

        [NonSerialized]
        private SubProject m_SubProject;
        private readonly Dictionary<string, double> m_Values = new Dictionary<string, double>();
        private bool m_IsDesignLoads;

        /// <summary>Der Schlüssel der Lastart, wie ihn das Menüband (RibbonFormTempMain) schreibt und liest.</summary>
        private static readonly string KeyIsDesignLoads = Messages.ResourceStrings.GetString(6582);

        private static readonly Dictionary<string, double> Defaults = new Dictionary<string, double>
        {
            { "Ng", 5 }, { "Qgx", 2 }, { "Qgy", 0 }, { "Mgx", 0 }, { "Mgy", 0 }, { "Mgz", 0 },
            { "Np", 3 }, { "Qpx", 1 }, { "Qpy", 0 }, { "Mpx", 0 }, { "Mpy", 0 }, { "Mpz", 0 }
        };

        public Loads(SubProject subProject)
        {
            m_SubProject = subProject;
            foreach (var pair in Defaults)
                m_Values[pair.Key] = subProject != null ? subProject.GetDouble("Load" + pair.Key, pair.Value) : pair.Value;
            m_IsDesignLoads = subProject == null || subProject.GetBoolean(KeyIsDesignLoads, true);
        }

        private double Get(string name) => m_Values[name];

        private void Set(string name, double value)
        {
            m_Values[name] = value;
            if (m_SubProject != null) m_SubProject.SetValue("Load" + name, value);
        }

        /// <summary>Die g-Werte sind bereits Bemessungswerte; die p-Werte bleiben unbeachtet.</summary>
        public bool IsDesignLoads
        {
            get { return m_IsDesignLoads; }
            set
            {
                m_IsDesignLoads = value;
                if (m_SubProject != null) m_SubProject.SetValue(KeyIsDesignLoads, value);
            }
        }

        public double Ng { get => Get("Ng"); set => Set("Ng", value); }
        public double Qgx { get => Get("Qgx"); set => Set("Qgx", value); }
        public double Qgy { get => Get("Qgy"); set => Set("Qgy", value); }
        public double Mgx { get => Get("Mgx"); set => Set("Mgx", value); }
        public double Mgy { get => Get("Mgy"); set => Set("Mgy", value); }
        public double Mgz { get => Get("Mgz"); set => Set("Mgz", value); }
        public double Np { get => Get("Np"); set => Set("Np", value); }
        public double Qpx { get => Get("Qpx"); set => Set("Qpx", value); }
        public double Qpy { get => Get("Qpy"); set => Set("Qpy", value); }
        public double Mpx { get => Get("Mpx"); set => Set("Mpx", value); }
        public double Mpy { get => Get("Mpy"); set => Set("Mpy", value); }
        public double Mpz { get => Get("Mpz"); set => Set("Mpz", value); }

        /// <summary>
        /// Bemessungslasten: bei IsDesignLoads die g-Werte unverändert, sonst die Kombinationen
        /// γG·G + γQ·Q mit γG = 1,35 oder 1,0 und γQ = 1,5 oder 0, die ungünstigste zuerst.
        /// </summary>
        public IEnumerable<DesignLoad> DesignLoads()
        {
            if (IsDesignLoads)
            {
                yield return Combine(1, 0, 1, 1);
                yield break;
            }
            yield return Combine(GammaGUnguenstig, GammaQUnguenstig, GammaGUnguenstig, GammaQUnguenstig);
            yield return Combine(GammaGGuenstig, GammaQUnguenstig, GammaGGuenstig, GammaQUnguenstig);
            yield return Combine(GammaGUnguenstig, 0, GammaGUnguenstig, 0);
            yield return Combine(GammaGGuenstig, 0, GammaGGuenstig, 0);
        }

        private DesignLoad Combine(double g, double q, double gammaG, double gammaQ)
        {
            return new DesignLoad
            {
                N = g * Ng + q * Np,
                Qx = g * Qgx + q * Qpx,
                Qy = g * Qgy + q * Qpy,
                Mx = g * Mgx + q * Mpx,
                My = g * Mgy + q * Mpy,
                Mt = g * Mgz + q * Mpz,
                GammaG = gammaG,
                GammaQ = gammaQ
            };
        }
    }
}
