using System;
using Solmelix.Base;
using Solmelix.DB682.Base;
using Solmelix.DB682.Base.Loads;

namespace Solmelix.DB682.Geometrie
{
    /// <summary>
    /// Eingaben einer Dübelbemessung, beim Erzeugen aus dem SubProject gelesen (fehlende Werte
    /// nehmen die Vorgaben an). Änderungen bleiben im Objekt; PersistDesignData schreibt sie
    /// zurück. Längen in mm.
    /// </summary>
    [Serializable]
    public class DesignData
    {
        public const double DefaultPlateWidth = 300;
        public const double DefaultPlateHeight = 320;

        private SizeD m_Anchorplate;
        private ConcreteState m_ConcreteState;
        private Spacings m_Spacings;
        private double m_ConcreteThickness;
        private Types.Rotation m_Rotation;
        private ConcreteClass m_ConcreteClass;
        private ReinforcmentSpacing m_Reinforcment;
        private ReinforcmentEdge m_ReinforcmentEdge;
        private bool m_Zwischenschicht;
        private int m_Hebelarm;

        public DesignData(SubProject subProject)
        {
            // Das Menüband (RibbonFormTempMain) legt die Plattenform unter seinem eigenen Schlüssel ab,
            // der Import unter "Type".
            Type = GetEnum(subProject, Messages.ResourceStrings.GetString(6392), GetEnum(subProject, "Type", Types.Anchorplate.Sechsfachduebel));
            m_Anchorplate = new SizeD(subProject.GetDouble("Anchorplate:Width", DefaultPlateWidth), subProject.GetDouble("Anchorplate:Height", DefaultPlateHeight));
            m_ConcreteState = GetEnum(subProject, "ConcreteState", ConcreteState.Cracked);
            m_Rotation = GetEnum(subProject, "RotationCenterAnchor", Types.Rotation.Grad_0);
            m_Spacings = AnchorCount == 1 ? Spacings.Empty() : subProject.GetObject("S1X") == null ? DefaultSpacings() : new Spacings(subProject);
            m_ConcreteThickness = subProject.GetDouble("ConcreteThickness", 200);
            m_ConcreteClass = GetEnum(subProject, "ConcreteClass", ConcreteClass.C20_25);
            m_Reinforcment = GetEnum(subProject, "Reinforcment", ReinforcmentSpacing.Standard);
            m_ReinforcmentEdge = GetEnum(subProject, "ReinforcmentEdge", ReinforcmentEdge.Zero);
            m_Zwischenschicht = subProject.GetBoolean("Zwischenschicht", false);
            // Das Menüband legt die Dicke der Zwischenschicht unter seinem eigenen Schlüssel ab (Vorgabe
            // 10 mm wie dort), der Import unter "Hebelarm".
            m_Hebelarm = subProject.GetInt32(Messages.ResourceStrings.GetString(6640), subProject.GetInt32("Hebelarm", 10));
            AnchorplateThickness = subProject.GetDouble("AnchorplateThickness", 15);
            EccentricityAnchors = new PointD(subProject.GetDouble("EccentricityAnchors:X", 0), subProject.GetDouble("EccentricityAnchors:Y", 0));
            // Ohne gespeicherten Lastangriff greift die Last in Plattenmitte an.
            LoadingPoint = new PointD(subProject.GetDouble("LoadingPoint:X", m_Anchorplate.Width / 2), subProject.GetDouble("LoadingPoint:Y", m_Anchorplate.Height / 2));
            SlottedHoleSize = new System.Drawing.Point[10];
            for (int i = 0; i < SlottedHoleSize.Length; i++)
                SlottedHoleSize[i] = new System.Drawing.Point(subProject.GetInt32("SlottedHole" + i + ":X", 0), subProject.GetInt32("SlottedHole" + i + ":Y", 0));
            EdgeDistances = new EdgeDistances(new PersistEdgeDistances(subProject));
            // Das Menüband legt je Seite (links, oben, rechts, unten) ab, ob dort ein freier Rand liegt;
            // dessen Abstand ist c1 bis c4. Ohne diesen Eintrag gilt der gespeicherte Rand (Import).
            int[] randSchluessel = { 6426, 6504, 6464, 6540 };
            for (int i = 0; i < randSchluessel.Length; i++)
                EdgeDistances[i].Infinity = !subProject.GetBoolean(Messages.ResourceStrings.GetString(randSchluessel[i]), !EdgeDistances[i].Infinity);
            Loads = new Loads(subProject);
        }

        /// <summary>
        /// Vorgabe der Achsabstände: 100 in X und 110 in Y für jeden Abstand, den die Plattenart nutzt,
        /// 0 für die übrigen, so dass die Dübelgruppe mittig auf der Platte sitzt.
        /// </summary>
        public Spacings DefaultSpacings()
        {
            bool gedreht = m_Rotation == Types.Rotation.Grad_90 || m_Rotation == Types.Rotation.Grad_270;
            switch (AnchorCount)
            {
                case 2: return gedreht ? new Spacings(0, 0, 110, 0) : new Spacings(100, 0, 0, 0);
                case 3: return gedreht ? new Spacings(0, 0, 110, 110) : new Spacings(100, 100, 0, 0);
                case 4: return new Spacings(100, 0, 110, 0);
                case 6: return gedreht ? new Spacings(100, 0, 110, 110) : new Spacings(100, 100, 110, 0);
                default: return new Spacings(100, 100, 110, 110);
            }
        }

        private static T GetEnum<T>(SubProject subProject, string key, T defaultValue) where T : struct
        {
            object value = subProject.GetObject(key);
            if (value == null) return defaultValue;
            if (value is T) return (T)value;
            if (value is string text) return (T)Enum.Parse(typeof(T), text);
            return (T)Enum.ToObject(typeof(T), Convert.ToInt32(value));
        }

        public Types.Anchorplate Type { get; private set; }

        public int AnchorCount => Types.AnchorCount(Type);

        /// <summary>Der Einzeldübel steht ohne Ankerplatte.</summary>
        public bool AnchorplateAvailable => Type != Types.Anchorplate.SinglePlate;

        public virtual SizeD Anchorplate { get { return m_Anchorplate; } set { m_Anchorplate = value; } }
        public virtual ConcreteState ConcreteState { get { return m_ConcreteState; } set { m_ConcreteState = value; } }
        public virtual Spacings Spacings { get { return m_Spacings; } set { m_Spacings = value; } }
        public virtual double ConcreteThickness { get { return m_ConcreteThickness; } set { m_ConcreteThickness = value; } }
        public virtual Types.Rotation Rotation { get { return m_Rotation; } set { m_Rotation = value; } }
        public virtual ConcreteClass ConcreteClass { get { return m_ConcreteClass; } set { m_ConcreteClass = value; } }
        public virtual ReinforcmentSpacing Reinforcment { get { return m_Reinforcment; } set { m_Reinforcment = value; } }
        public virtual ReinforcmentEdge ReinforcmentEdge { get { return m_ReinforcmentEdge; } set { m_ReinforcmentEdge = value; } }
        public virtual bool Zwischenschicht { get { return m_Zwischenschicht; } set { m_Zwischenschicht = value; } }
        public virtual int Hebelarm { get { return m_Hebelarm; } set { m_Hebelarm = value; } }

        public double AnchorplateThickness { get; set; }
        public PointD EccentricityAnchors { get; set; }
        public PointD LoadingPoint { get; set; }
        public System.Drawing.Point[] SlottedHoleSize { get; set; }
        public EdgeDistances EdgeDistances { get; set; }
        public Loads Loads { get; set; }

        /// <summary>Dübelpositionen auf der Platte (von unten links).</summary>
        public PointD[] AnchorPositions => AnchorPosition.CalcPosition(this);
    }
}
