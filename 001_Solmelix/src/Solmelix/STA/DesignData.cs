/*
 * Loads the design inputs of a floor element from a SubProject, keeping each value in a private
 * field behind a virtual property, and computes further dimensions from them. The constructor is
 * the only place the fields are filled from the project; afterwards callers read or set the
 * properties. Every derived value (the slab thicknesses, Fuellraum, FiligranAuflager) is computed
 * on each read from the public properties rather than from the fields, so a subclass that
 * overrides a property changes the derived values too.
 */
using System;
using Solmelix.Base;
using Solmelix.Data;


namespace Solmelix.STA
{
    /// <summary>
    /// Serialization covers the private fields only; the computed properties have no storage and
    /// are recomputed from those fields on each read.
    /// </summary>
    [Serializable]
    public class DesignData
    {
        /// <summary>
        /// These hold the values exactly as read from the project; an overriding property may
        /// present them differently, but the fields themselves are never rescaled.
        /// </summary>
        private Types.Systemtyp _systemtyp;
        private double _spannweite;
        private double _ueberhoehung;
        private double _hoeheUnterzug;
        private double _breiteUnterzug;
        private double _dickeAufbeton;
        private double _systemweite;
        private double _stegabstand;
        private double _stegbreiteUnten;
        private double _stegbreiteOben;
        private double _systemhoehe;
        private double _dickeSpiegel;
        private double _breiteKopf;
        private double _abstandPlatten;
        private Types.Betonklasse _betonklasseAufbeton;
        private Types.Bewehrungskorrosion _bewehrungskorrosion;
        private Types.Lagerung _lagerung;
        private bool _redVorhaltemass;
        private double _ausbaulast;
        private double _verkehrslast;
        private double _mannlast;

        public virtual Types.Systemtyp Systemtyp { get { return _systemtyp; } set { _systemtyp = value; } }
        public virtual double Spannweite { get { return _spannweite; } set { _spannweite = value; } }
        public virtual double Ueberhoehung { get { return _ueberhoehung; } set { _ueberhoehung = value; } }
        public virtual double HoeheUnterzug { get { return _hoeheUnterzug; } set { _hoeheUnterzug = value; } }
        public virtual double BreiteUnterzug { get { return _breiteUnterzug; } set { _breiteUnterzug = value; } }
        public virtual double DickeAufbeton { get { return _dickeAufbeton; } set { _dickeAufbeton = value; } }
        public virtual double Systemweite { get { return _systemweite; } set { _systemweite = value; } }
        public virtual double Stegabstand { get { return _stegabstand; } set { _stegabstand = value; } }
        public virtual double StegbreiteUnten { get { return _stegbreiteUnten; } set { _stegbreiteUnten = value; } }
        public virtual double StegbreiteOben { get { return _stegbreiteOben; } set { _stegbreiteOben = value; } }

        public virtual double Systemhoehe { get { return _systemhoehe; } set { _systemhoehe = value; } }
        public virtual double DickeSpiegel { get { return _dickeSpiegel; } set { _dickeSpiegel = value; } }

        public virtual double BreiteKopf { get { return _breiteKopf; } set { _breiteKopf = value; } }
        public virtual double AbstandPlatten { get { return _abstandPlatten; } set { _abstandPlatten = value; } }

        public virtual Types.Betonklasse BetonklasseAufbeton { get { return _betonklasseAufbeton; } set { _betonklasseAufbeton = value; } }

        public virtual Types.Bewehrungskorrosion Bewehrungskorrosion { get { return _bewehrungskorrosion; } set { _bewehrungskorrosion = value; } }

        /// <summary>
        /// Reads both thicknesses through the properties, so with the defaults DickeAufbeton 10 and
        /// DickeSpiegel 6 this gives 16.
        /// </summary>
        public virtual double DickePlatteAuflager => DickeAufbeton + DickeSpiegel;
        /// <summary>
        /// Not virtual, yet it still goes through the virtual properties, so overrides apply here
        /// as well; the defaults give 10 - 3 = 7, and 10 + 6 - 3 = 13 for DickePlatteUeberhoehung
        /// below.
        /// </summary>
        public double DickeAufbetonUeberhoehung => DickeAufbeton - Ueberhoehung;
        public double DickePlatteUeberhoehung => DickeAufbeton + DickeSpiegel - Ueberhoehung;

        public virtual Types.Lagerung Lagerung { get { return _lagerung; } set { _lagerung = value; } }

        /// <summary>
        /// The support types by the names the reports use: Auflager is the direct support.
        /// </summary>
        public static class Lagerungen
        {
            public const Types.Lagerung Auflager = Types.Lagerung.Direkt;
        }

        public virtual bool RedVorhaltemass { get { return _redVorhaltemass; } set { _redVorhaltemass = value; } }
        public virtual double Ausbaulast { get { return _ausbaulast; } set { _ausbaulast = value; } }
        public virtual double Verkehrslast { get { return _verkehrslast; } set { _verkehrslast = value; } }
        public virtual double Mannlast { get { return _mannlast; } set { _mannlast = value; } }


        /// <summary>
        /// A fixed 6 with no backing field and no setter, so it is never read from the project and
        /// can only change by overriding.
        /// </summary>
        public virtual double SchwerachseStegbew => 6;

        /// <summary>
        /// Piplatte yields double.MaxValue as an unbounded value; Trogplatte uses the full gap
        /// AbstandPlatten - BreiteKopf (defaults 35 - 30 = 5) and Nebentraeger half of it (2.5).
        /// Any other Systemtyp value throws ArgumentOutOfRangeException on read.
        /// </summary>
        public virtual double Fuellraum
        {
            get
            {
                switch (Systemtyp)
                {
                    case Types.Systemtyp.Piplatte:
                        return double.MaxValue;
                    case Types.Systemtyp.Trogplatte:
                        return AbstandPlatten - BreiteKopf;
                    case Types.Systemtyp.Nebentraeger:
                        return (AbstandPlatten - BreiteKopf) / 2;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        /// <summary>
        /// Same case split as Fuellraum, applied to StegbreiteOben - AbstandPlatten: the defaults
        /// give 40 - 35 = 5 for Trogplatte and 2.5 for Nebentraeger, double.MaxValue for Piplatte,
        /// and an exception for any other Systemtyp.
        /// </summary>
        public virtual double FiligranAuflager
        {
            get
            {
                switch (Systemtyp)
                {
                    case Types.Systemtyp.Piplatte:
                        return double.MaxValue;
                    case Types.Systemtyp.Trogplatte:
                        return StegbreiteOben - AbstandPlatten;
                    case Types.Systemtyp.Nebentraeger:
                        return (StegbreiteOben - AbstandPlatten) / 2;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

   



        /// <summary>
        /// Each value is looked up under its property's name via nameof, so renaming a property
        /// changes the key, and values stored under the old name are no longer found. Fields are
        /// assigned directly instead of through the setters, which matters because a subclass may
        /// make those setters throw.
        /// </summary>
        public DesignData(SubProject subProject)
        {

            // GetObject returns an object that is cast to the enum, so a stored value that does
            // not unbox to this enum type throws InvalidCastException during construction.
            _systemtyp = (Types.Systemtyp)subProject.GetObject(nameof(Systemtyp), Types.Systemtyp.Piplatte);
            _spannweite = subProject.GetDouble(nameof(Spannweite), 1000);

            _ueberhoehung = subProject.GetDouble(nameof(Ueberhoehung), 3);

            _hoeheUnterzug = subProject.GetDouble(nameof(HoeheUnterzug), 70);
            _breiteUnterzug = subProject.GetDouble(nameof(BreiteUnterzug), 40);
            _dickeAufbeton = subProject.GetDouble(nameof(DickeAufbeton), 10);

            _systemweite = subProject.GetDouble(nameof(Systemweite), 250);
            _stegabstand = subProject.GetDouble(nameof(Stegabstand), 125);
            _stegbreiteUnten = subProject.GetDouble(nameof(StegbreiteUnten), 35);
            _stegbreiteOben = subProject.GetDouble(nameof(StegbreiteOben), 40);

            _systemhoehe = subProject.GetDouble(nameof(Systemhoehe), 50);
            _dickeSpiegel = subProject.GetDouble(nameof(DickeSpiegel), 6);

            _breiteKopf = subProject.GetDouble(nameof(BreiteKopf), 30);
            _abstandPlatten = subProject.GetDouble(nameof(AbstandPlatten), 35);

            _betonklasseAufbeton = (Types.Betonklasse)subProject.GetObject(nameof(BetonklasseAufbeton), Types.Betonklasse.C2530);


            _bewehrungskorrosion = (Types.Bewehrungskorrosion)subProject.GetObject(nameof(Bewehrungskorrosion), Types.Bewehrungskorrosion.XC1);


            _redVorhaltemass = subProject.GetBoolean(nameof(RedVorhaltemass), true);

            _lagerung = (Types.Lagerung)subProject.GetObject(nameof(Lagerung), Types.Lagerung.Direkt);
            _ausbaulast = subProject.GetDouble(nameof(Ausbaulast), 1.5);
            _verkehrslast = subProject.GetDouble(nameof(Verkehrslast), 5);

            _mannlast = subProject.GetDouble(nameof(Mannlast), 1);

        }
    }
}
