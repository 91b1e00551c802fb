/*
 * Checks whether one DesignData lies within the scope of the design table: the web and slab limits
 * that DesignValues.FindOptimalDesignValue applies, the plain consistency of the dimensions and
 * loads, and whether the table holds a design value for the input at all. Each violation is one
 * ErrorValue of the input status line in Errors. The two filigree warnings do not stop the
 * design; the report prints them.
 */
using Solmelix.Base;

namespace Solmelix.STA
{
    public class ScopeChecks
    {
        /// <summary>
        /// Minimum bearing width of the filigree slab on the web and minimum grouting gap, each per
        /// side [cm]; below them the warnings are shown.
        /// </summary>
        public const double MindestFiligranAuflager = 3.0;
        public const double MindestVergussbreite = 2.0;

        private readonly DesignData _designData;
        private readonly DesignValues _designValues;
        private readonly ITranslation _translation;

        public ErrorValues Errors { get; } = new ErrorValues();

        public ScopeChecks(DesignData designData, DesignValues designValues, ITranslation translation)
        {
            _designData = designData;
            _designValues = designValues;
            _translation = translation;
            Check();
        }

        public bool HasErrors() => Errors.Count > 0;

        /// <summary>
        /// Trough slab and secondary beam only: the filigree slab rests on less than the minimum
        /// width of the web.
        /// </summary>
        public bool ShowWarnungFiligranAuflager() =>
            _designData.Systemtyp != Types.Systemtyp.Piplatte && _designData.FiligranAuflager < MindestFiligranAuflager;

        /// <summary>
        /// Trough slab and secondary beam only: the gap left for grouting is below the minimum.
        /// </summary>
        public bool ShowWarnungFiligranVerfuellung() =>
            _designData.Systemtyp != Types.Systemtyp.Piplatte && _designData.Fuellraum < MindestVergussbreite;

        private void Add(ErrorType errorType, string text) =>
            Errors.Add(new ErrorValue(ErrorStatusline.Input, errorType, string.Empty, 0, text));

        private void Check()
        {
            var d = _designData;
            var calculation = new Calculation(d, _designValues);

            if (d.Spannweite <= d.BreiteUnterzug)
                Add(ErrorType.Spannweite, "Spannweite muss größer als die Breite des Unterzugs sein");
            if (d.Ueberhoehung < 0 || d.Ueberhoehung >= d.DickeAufbeton)
                Add(ErrorType.Ueberhoehung, "Überhöhung muss kleiner als die Dicke des Aufbetons sein");
            if (d.Systemhoehe < 30)
                Add(ErrorType.Steghoehe, "Systemhöhe muss mindestens 30 cm sein");
            if (d.DickeAufbeton <= 0 || d.DickeSpiegel <= 0)
                Add(ErrorType.Plattendicke, "Plattendicke muss größer als 0 sein");
            if (d.StegbreiteUnten > d.StegbreiteOben)
                Add(ErrorType.StegbreiteObenUnten, "Stegbreite unten darf nicht größer als oben sein");
            if (d.Systemweite < 2 * d.StegbreiteOben)
                Add(ErrorType.Systembreite, "Systembreite muss mindestens zwei Stegbreiten sein");
            if (d.Stegabstand <= 0 || d.Stegabstand >= d.Systemweite)
                Add(ErrorType.Stegabstand, "Stegabstand muss zwischen 0 und der Systembreite liegen");
            if (d.Mannlast < 0 || d.Ausbaulast < 0 || d.Verkehrslast < 0)
                Add(ErrorType.Mannlast, "Lasten dürfen nicht negativ sein");
            if (d.Systemtyp != Types.Systemtyp.Piplatte)
            {
                if (d.BreiteKopf <= 0)
                    Add(ErrorType.Kopfbreite, "Kopfbreite muss größer als 0 sein");
                if (d.AbstandPlatten > d.StegbreiteOben)
                    Add(ErrorType.AbstandPlatten, "Abstand der Platten darf nicht größer als die Stegbreite oben sein");
                if (d.AbstandPlatten < d.BreiteKopf)
                    Add(ErrorType.AbstandPlattenMindest, "Abstand der Platten darf nicht kleiner als die Kopfbreite sein");
            }

            // The web widths the design table is entered with (see FindOptimalDesignValue).
            double oben = calculation.StegbreiteObenFiktiv;
            double unten = calculation.StegbreiteUntenFiktiv;
            if (unten < 19)
                Add(ErrorType.StegbreiteUntenZuKlein, "Stegbreite unten muss mindestens 19 cm sein");
            if (oben < 23)
                Add(ErrorType.StegbreiteObenZuKlein, "Stegbreite oben muss mindestens 23 cm sein");
            if (oben > 40)
                Add(ErrorType.StegbreiteObenZuGross, "Stegbreite oben darf höchstens 40 cm sein");
            if (unten < 24 && oben > 35)
                Add(ErrorType.StegbreiteObenUnten, "Bei Stegbreite unten unter 24 cm darf oben höchstens 35 cm sein");

            if (!HasErrors() && calculation.DesignValue == null)
                Add(ErrorType.KeinErgebnis, "Kein Bemessungswert für diese Eingabe in der Bemessungstabelle");
        }
    }
}
