using System;
using Solmelix.Base;

namespace Solmelix.DB682.Base
{
    /// <summary>Randabstand eines Randes [mm]; Infinity steht für einen Rand in großer Entfernung.</summary>
    [Serializable]
    public class EdgeDistance
    {
        public virtual double Value { get; set; }
        public virtual bool Infinity { get; set; }

        public EdgeDistance(double value, bool infinity)
        {
            Value = value;
            Infinity = infinity;
        }
    }

    /// <summary>Randabstand, der jede Änderung unter seinen beiden Schlüsseln im SubProject ablegt.</summary>
    [Serializable]
    public class PersistEdgeDistance : EdgeDistance
    {
        public const double DefaultValue = 100;
        public const bool DefaultInfinity = true;

        [NonSerialized]
        private readonly SubProject m_SubProject;
        private readonly string m_KeyValue;
        private readonly string m_KeyInfinity;

        public PersistEdgeDistance(SubProject subProject, string keyValue, string keyInfinity)
            : base(subProject.GetDouble(keyValue, DefaultValue), subProject.GetBoolean(keyInfinity, DefaultInfinity))
        {
            m_SubProject = subProject;
            m_KeyValue = keyValue;
            m_KeyInfinity = keyInfinity;
        }

        public override double Value
        {
            get { return base.Value; }
            set
            {
                base.Value = value;
                if (m_SubProject != null) m_SubProject.SetValue(m_KeyValue, value);
            }
        }

        public override bool Infinity
        {
            get { return base.Infinity; }
            set
            {
                base.Infinity = value;
                if (m_SubProject != null) m_SubProject.SetValue(m_KeyInfinity, value);
            }
        }
    }

    /// <summary>Die vier Randabstände in der Reihenfolge von Sides.</summary>
    [Serializable]
    public class EdgeDistances
    {
        protected EdgeDistance[] Values { get; } = new EdgeDistance[4];

        public EdgeDistances()
        {
            for (int i = 0; i < Values.Length; i++) Values[i] = new EdgeDistance(PersistEdgeDistance.DefaultValue, PersistEdgeDistance.DefaultInfinity);
        }

        /// <summary>Kopie ohne Bindung an ein SubProject.</summary>
        public EdgeDistances(EdgeDistances other)
        {
            for (int i = 0; i < Values.Length; i++) Values[i] = new EdgeDistance(other[i].Value, other[i].Infinity);
        }

        public EdgeDistance this[int index] => Values[index];

        public bool AllInfinity
        {
            get
            {
                foreach (var value in Values)
                    if (!value.Infinity) return false;
                return true;
            }
        }
    }
}
