using System.Collections.Generic;
using Solmelix.Base;

namespace Solmelix.VS
{
    /// <summary>
    /// Group holding the mortar of a part list: its kind, weight, supplier and place.
    /// </summary>
    public class PartsMoertel : IParts
    {
        ITranslation translation;
        string moertelTyp;
        double menge;
        string bestellNr;
        double liter;
        string moertelLieferant;

        public PartsMoertel(ITranslation translation, string moertelTyp, double menge, string bestellNr, double liter, string moertelLieferant)
        {
            this.translation = translation;
            this.moertelTyp = moertelTyp;
            this.menge = menge;
            this.bestellNr = bestellNr;
            this.liter = liter;
            this.moertelLieferant = moertelLieferant;
        }

        public IEnumerator<IPart> GetEnumerator()
        {
            yield return new Part(this.moertelTyp, this.menge, this.bestellNr, this.moertelLieferant);
        }

        public string ProductCaption
        {
            get { return translation.GetText(18774); }
        }

        public string CountCaption
        {
            get { return translation.GetText(18582); }
        }

        public string DescriptionCaption
        {
            get { return translation.GetText(19546); }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
