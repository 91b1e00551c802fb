namespace Solmelix.Base
{
    /// <summary>
    /// Implementierung der Schnittstelle für die zusammengeführten Artikelteile
    /// </summary>
    class JoinPart : IJoinPart
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="product">Produktwert</param>
        /// <param name="count">Count</param>
        /// <param name="countCaption">Mengen Bezeichnung</param>
        /// <param name="oderNumber">Sortierungswert</param>
        /// <param name="description">Beschreibung</param>
        /// <param name="descriptionGroup">BeschreibungsGruppe</param>
        /// <param name="productGroup">ProduktGruppe</param>
        public JoinPart(string product, double count, string countCaption, string oderNumber, string description, string descriptionGroup, string productGroup)
        {
            // Values are copied as given; null or empty strings are kept and take part in Merge
            // comparisons as they are.
            Product = product;
            // Count is settable because JoinPartList.Merge adds other counts into it.
            Count = count;
            // CountCaption is also settable, but Merge neither compares nor changes it.
            CountCaption = countCaption;
            OderNumber = oderNumber;
            Description = description;
            DescriptionGroup = descriptionGroup;
            ProductGroup = productGroup;
        }

        /// <summary>
        /// Produktwert
        /// </summary>
        public string Product { get; private set; }

        /// <summary>
        /// Count
        /// </summary>
        public double Count { get; set; }

        /// <summary>
        /// Mengen Bezeichnung
        /// </summary>
        public string CountCaption { get; set; }

        /// <summary>
        /// Sortierungswert
        /// </summary>
        public string OderNumber { get; private set; }

        /// <summary>
        /// Beschreibung
        /// </summary>
        public string Description { get; private set; }

        /// <summary>
        /// BeschreibungsGruppe
        /// </summary>
        public string DescriptionGroup { get; private set; }

        /// <summary>
        /// ProduktGruppe
        /// </summary>
        public string ProductGroup { get; private set; }
    }
}
