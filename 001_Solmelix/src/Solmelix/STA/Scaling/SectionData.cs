/*
 * Wraps the base getters of every geometric input and of SchwerachseStegbew with a factor of 10,
 * and makes their setters throw NotSupportedException. Systemtyp, the other enums, RedVorhaltemass
 * and the loads are not overridden, so they keep their unscaled, settable form. Because the base
 * computes its derived values from the properties, those come out scaled as well.
 */
using System;
using Solmelix.Base;

namespace Solmelix.STA.Scaling
{
    /// <summary>
    /// Construction goes through the base constructor, which writes the fields directly, so the
    /// throwing setters are never hit while loading.
    /// </summary>
    internal class SectionData : DesignData
    {
        public SectionData(SubProject d) : base(d)
        {
        }

        /// <summary>
        /// The base getter returns the stored field and this multiplies it, so a stored 1000 reads
        /// as 10000; the setter throws, so the value can only come from the project.
        /// </summary>
        public override double Spannweite
        {
            get { return base.Spannweite*10.0; }
            set { throw new NotSupportedException(); }
        }

        public override double Ueberhoehung
        {
            get { return base.Ueberhoehung*10.0; }
            set { throw new NotSupportedException(); }
        }

        public override double HoeheUnterzug
        {
            get { return base.HoeheUnterzug*10.0; }
            set { throw new NotSupportedException(); }
        }

        public override double BreiteUnterzug
        {
            get { return base.BreiteUnterzug*10.0; }
            set { throw new NotSupportedException(); }
        }

        public override double DickeAufbeton
        {
            get { return base.DickeAufbeton*10.0; }
            set { throw new NotSupportedException(); }
        }

        public override double Systemweite
        {
            get { return base.Systemweite*10.0; }
            set { throw new NotSupportedException(); }
        }

        public override double Stegabstand
        {
            get { return base.Stegabstand*10.0; }
            set { throw new NotSupportedException(); }
        }

        public override double StegbreiteUnten
        {
            get { return base.StegbreiteUnten*10.0; }
            set { throw new NotSupportedException(); }
        }

        public override double StegbreiteOben
        {
            get { return base.StegbreiteOben*10.0; }
            set { throw new NotSupportedException(); }
        }

        public override double Systemhoehe
        {
            get { return base.Systemhoehe*10.0; }
            set { throw new NotSupportedException(); }
        }

        public override double DickeSpiegel
        {
            get { return base.DickeSpiegel*10.0; }
            set { throw new NotSupportedException(); }
        }

        public override double BreiteKopf
        {
            get { return base.BreiteKopf*10.0; }
            set { throw new NotSupportedException(); }
        }

        public override double AbstandPlatten
        {
            get { return base.AbstandPlatten*10.0; }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Only a getter is overridden because the base has none; the fixed 6 reads as 60 here.
        /// Derived values follow: the default DickePlatteAuflager becomes 100 + 60 = 160 and the
        /// Trogplatte Fuellraum 350 - 300 = 50, while Piplatte's double.MaxValue is returned
        /// unscaled.
        /// </summary>
        public override double SchwerachseStegbew
        {
            get { return base.SchwerachseStegbew*10.0; }
        }
    }
}
