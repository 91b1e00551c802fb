using System;

namespace Solmelix.DB682.Design.Helpers
{
    /// <summary>Art der Beanspruchung, nach der die Dübel einer Gruppe ausgewählt werden.</summary>
    public enum Load
    {
        Tension = 0,
        Shear = 1,
        Bending = 2
    }

    /// <summary>Versagensart, für die der Sonderfall dreier naher Ränder untersucht wird.</summary>
    public enum FailureModes
    {
        MainFailure = 0,
        ConcreteCone = 1,
        Splitting = 2,
        Pryout = 3
    }

    public static class HefExtensions
    {
        /// <summary>
        /// Verankerungstiefe eines Hef_Typ-Werts: die Zahl hinter dem Unterstrich seines Namens
        /// (M8_100 gibt 100).
        /// </summary>
        public static double GetHef(this int hefTyp)
        {
            string name = ((Hef_Typ)hefTyp).ToString();
            return double.Parse(name.Substring(name.IndexOf('_') + 1), System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
