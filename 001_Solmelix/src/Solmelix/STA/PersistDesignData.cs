/*
 * Holds the slab or beam design values in the base DesignData and mirrors every change into a
 * SubProject. Each overridden setter first assigns the base property and then calls SetValue with
 * a key spelled like the property. This keeps the stored entry equal to what the getter returns
 * afterwards. Getters read only the base value and never consult the subproject. A subproject must
 * be assigned before any setter runs, because every setter goes through it.
 */
using Solmelix.Base;
using static Solmelix.STA.Types;
using System;

namespace Solmelix.STA {
    /// <summary>
    /// Every override follows the same two-step pattern. A new property gets written to the
    /// subproject only if it is overridden here with its own key.
    /// </summary>
    public class PersistDesignData : DesignData {

        /// <summary>
        /// NonSerialized keeps this reference out when the object is serialized, so after
        /// deserialization the field is null until SubProject is assigned again.
        /// </summary>
        [NonSerialized]
        private SubProject subProject;
        /// <summary>
        /// Plain accessor with no check. Assigning another subproject redirects all later writes to
        /// it, and this code copies no earlier values across.
        /// </summary>
        public SubProject SubProject { get { return subProject; } set { subProject = value; } }


        /// <summary>
        /// The same subproject is passed to the base constructor and then kept here for the
        /// setters.
        /// </summary>
        public PersistDesignData(SubProject subProject) : base(subProject) {
            this.SubProject = subProject;
        }

        /// <summary>
        /// The base is updated before the store, so if SetValue throws, the base property already
        /// holds the new value. The enum value goes to SetValue as it is, without conversion here.
        /// </summary>
        public override Systemtyp Systemtyp {
            get {
                return base.Systemtyp;
            }
            set {
                base.Systemtyp = value;
                SubProject.SetValue("Systemtyp", value);
            }
        }


        /// <summary>
        /// This class adds no rounding, range check or unit conversion. The incoming value,
        /// including 0 or a negative number, reaches SetValue unchanged.
        /// </summary>
        public override double AbstandPlatten {
            get {
                return base.AbstandPlatten;
            }
            set {
                base.AbstandPlatten = value;
                SubProject.SetValue("AbstandPlatten", value);
            }
        }
        public override double BreiteKopf {
            get {
                return base.BreiteKopf;
            }
            set {
                base.BreiteKopf = value;
                SubProject.SetValue("BreiteKopf", value);
            }
        }
        public override double BreiteUnterzug {
            get {
                return base.BreiteUnterzug;
            }
            set {
                base.BreiteUnterzug = value;
                SubProject.SetValue("BreiteUnterzug", value);
            }
        }
        public override double DickeAufbeton {
            get {
                return base.DickeAufbeton;
            }
            set {
                base.DickeAufbeton = value;
                SubProject.SetValue("DickeAufbeton", value);
            }
        }
        public override double DickeSpiegel {
            get {
                return base.DickeSpiegel;
            }
            set {
                base.DickeSpiegel = value;
                SubProject.SetValue("DickeSpiegel", value);
            }
        }
        public override double HoeheUnterzug {
            get {
                return base.HoeheUnterzug;
            }
            set {
                base.HoeheUnterzug = value;
                SubProject.SetValue("HoeheUnterzug", value);
            }
        }
        /// <summary>
        /// The key string is the only link between this property and its stored entry. Changing the
        /// literal makes writes go to a new key.
        /// </summary>
        public override double Spannweite {
            get {
                return base.Spannweite;
            }
            set {
                base.Spannweite = value;
                SubProject.SetValue("Spannweite", value);
            }
        }
        /// <summary>
        /// There is no equality check, so assigning the current value again still calls SetValue.
        /// </summary>
        public override double Stegabstand {
            get {
                return base.Stegabstand;
            }
            set {
                base.Stegabstand = value;
                SubProject.SetValue("Stegabstand", value);
            }
        }
        public override double StegbreiteOben {
            get {
                return base.StegbreiteOben;
            }
            set {
                base.StegbreiteOben = value;
                SubProject.SetValue("StegbreiteOben", value);
            }
        }
        public override double StegbreiteUnten {
            get {
                return base.StegbreiteUnten;
            }
            set {
                base.StegbreiteUnten = value;
                SubProject.SetValue("StegbreiteUnten", value);
            }
        }
        public override double Systemhoehe {
            get {
                return base.Systemhoehe;
            }
            set {
                base.Systemhoehe = value;
                SubProject.SetValue("Systemhoehe", value);
            }
        }
        public override double Systemweite {
            get {
                return base.Systemweite;
            }
            set {
                base.Systemweite = value;
                SubProject.SetValue("Systemweite", value);
            }
        }
        public override double Ueberhoehung {
            get {
                return base.Ueberhoehung;
            }
            set {
                base.Ueberhoehung = value;
                SubProject.SetValue("Ueberhoehung", value);
            }
        }
        /// <summary>
        /// Like the enum-typed properties, the Betonklasse value is handed to SetValue as it is.
        /// </summary>
        public override Betonklasse BetonklasseAufbeton {
            get {
                return base.BetonklasseAufbeton;
            }
            set {
                base.BetonklasseAufbeton = value;
                SubProject.SetValue("BetonklasseAufbeton", value);
            }
        }
        public override Bewehrungskorrosion Bewehrungskorrosion {
            get {
                return base.Bewehrungskorrosion;
            }
            set {
                base.Bewehrungskorrosion = value;
                SubProject.SetValue("Bewehrungskorrosion", value);
            }
        }
        public override Lagerung Lagerung {
            get {
                return base.Lagerung;
            }
            set {
                base.Lagerung = value;
                SubProject.SetValue("Lagerung", value);
            }
        }
        /// <summary>
        /// The flag is stored under its own key, the same way as the numeric values.
        /// </summary>
        public override bool RedVorhaltemass {
            get {
                return base.RedVorhaltemass;
            }
            set {
                base.RedVorhaltemass = value;
                SubProject.SetValue("RedVorhaltemass", value);
            }
        }
      

        /// <summary>
        /// The three load values use the same write-through pattern as the geometry values. A write
        /// updates base first, then the subproject entry.
        /// </summary>
        public override double Ausbaulast { 
            get { return base.Ausbaulast; }
            set { base.Ausbaulast = value;
                SubProject.SetValue("Ausbaulast", value);
            }
        }
        public override double Verkehrslast
        {
            get { return base.Verkehrslast; }
            set { base.Verkehrslast = value;
                SubProject.SetValue("Verkehrslast", value);
            }
        }
        public override double Mannlast
        {
            get { return base.Mannlast; }
            set { base.Mannlast = value;
                SubProject.SetValue("Mannlast", value);
            }
        }

    }
}
