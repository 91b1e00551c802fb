/*
 * Holds the assembly capacity and the plate, bolt and reinforcement dimensions of one steel
 * bearing support as a plain mutable record. The constructor only copies its fourteen arguments
 * into the public properties, and StahlauflagerList builds its fixed catalogue from such calls.
 * All dimensions are integers with no unit fixed in code. Because every setter is public and the
 * type is a class, any caller holding a support returned by the catalogue can change that shared
 * entry.
 */
namespace Solmelix.STA
{
    /// <summary>
    /// Stahlauflager für die Last- und Systemgeometrie zum Stahlauflager
    /// </summary>
    public class Stahlauflager
    {
        /// <summary>
        /// der Typ Ap, Aq, As, Aq, Au, Ax, Ay
        /// </summary>
        public string Typ { get; set; }
        /// <summary>
        /// die Montagetraglast in kN
        /// </summary>
        public int VRdMontage { get; set; }
        /// <summary>
        /// Länge des Stahlträgers
        /// </summary>
        public int LaengeTraeger { get; set; }
        /// <summary>
        /// Breite des Stahlträgers
        /// </summary>
        public int BreiteTraeger { get; set; }
        /// <summary>
        /// Höhe des Stahlträgers
        /// </summary>
        public int HoeheTraeger { get; set; }
        /// <summary>
        /// Dicke der Auflagerplatte
        /// </summary>
        public int DickeAuflagerplatte { get; set; }
        /// <summary>
        /// Breite des Auflagerplatte
        /// </summary>
        public int BreiteAuflagerplatte { get; set; }
        /// <summary>
        /// Länge der Auflagerplatte
        /// </summary>
        public int LaengeAuflagerplatte { get; set; }
        /// <summary>
        /// dicke der Ankerplatte
        /// </summary>
        public int DickeAnkerplatte { get; set; }
        /// <summary>
        /// Breite der Ankerplatte
        /// </summary>
        public int BreiteAnkerplatte { get; set; }
        /// <summary>
        /// Gewindedurchmesser
        /// </summary>
        public int Gewinde { get; set; }
        /// <summary>
        /// Durchmesser der Bewehrung
        /// </summary>
        public int DurchmesserBewehrung { get; set; }
        /// <summary>
        /// Bestellnummer (Name) des Auflagers (in einem Katalog)
        /// </summary>
        public string Bestellnummer { get; set; }
        /// <summary>
        /// Mindesteinbindetiefe des Auflagers
        /// </summary>
        public int MindestEinbindetiefe { get; set; }

        /// <summary>
        /// Standardkonstruktor: Nur Initialisierung der Stahlträgerelemente
        /// </summary>
        /// <param name="typ">der Typ Ap, Aq, As, Aq, Au, Ax, Ay</param>
        /// <param name="vRdMontage"> die Montagetraglast in kN</param>
        /// <param name="laengeTraeger">Länge des Stahlträgers</param>
        /// <param name="breiteTraeger">Breite des Stahlträgers</param>
        /// <param name="hoeheTraeger">Höhe des Stahlträgers</param>
        /// <param name="dickeAuflagerplatte">Dicke der Auflagerplatte</param>
        /// <param name="breiteAuflagerplatte">Breite der Auflagerplatte</param>
        /// <param name="laengeAuflagerplatte">Länge der Auflagerplatte</param>
        /// <param name="dickeAnkerplatte">Dicke der Ankerplatte</param>
        /// <param name="breiteAnkerplatte">Breite der Ankerplatte</param>
        /// <param name="gewinde">Gewindedurchmesser</param>
        /// <param name="durchmesserBewehrung">Durchmesser der Bewehrung</param>
        /// <param name="mindestEinbindetiefe">Einbindetiefe</param>
        /// <param name="bestellnummer">Bestellnummer (Zusätzliche Beschreibung / Information)</param>
        public Stahlauflager(string typ, int vRdMontage, int laengeTraeger, int breiteTraeger, int hoeheTraeger, int dickeAuflagerplatte, int breiteAuflagerplatte, int laengeAuflagerplatte, int dickeAnkerplatte, int breiteAnkerplatte,int gewinde, int durchmesserBewehrung, int mindestEinbindetiefe, string bestellnummer)
        {
            // Every value is stored exactly as passed, with no range or null check, so a zero or
            // negative dimension or a null Typ or Bestellnummer is kept as is.
            Typ = typ;
            // VRdMontage is the only field StahlauflagerList compares when a support is looked up
            // by load, so it alone decides which catalogue entry the indexer returns.
            VRdMontage = vRdMontage;
            LaengeTraeger = laengeTraeger;
            BreiteTraeger = breiteTraeger;
            HoeheTraeger = hoeheTraeger;
            DickeAuflagerplatte = dickeAuflagerplatte;
            BreiteAuflagerplatte = breiteAuflagerplatte;
            LaengeAuflagerplatte = laengeAuflagerplatte;
            DickeAnkerplatte = dickeAnkerplatte;
            BreiteAnkerplatte = breiteAnkerplatte;
            // In the catalogue these two values match the bolt and bar sizes in the order text:
            // Gewinde 30 with DurchmesserBewehrung 25 goes with a Bestellnummer ending in M30/25.
            Gewinde = gewinde;
            DurchmesserBewehrung = durchmesserBewehrung;
            // The constructor takes mindestEinbindetiefe as its thirteenth argument and
            // bestellnummer last, unlike the property order, so catalogue rows pass the depth
            // before the description string.
            MindestEinbindetiefe = mindestEinbindetiefe;
            Bestellnummer = bestellnummer;
        }
    }
}
