using System.Collections.Generic;
using Solmelix.Base;


namespace Solmelix.VS
{
    /// <summary>
    /// Bill of materials for one ordered product; enumeration yields one or two rail groups or one
    /// box group, then one mortar group.
    /// </summary>
    public class PartList : BasePartList
    {
        ITranslation translation;

        string vsTyp;
        string bestellNr;
        string bestellNr2;
        string description;
        int countParts;

        string moertelTyp;
        double menge;
		
		double liter;
        string moertelLieferant;
        public string VSTyp { get { return vsTyp; } set { vsTyp = value; } }
        public string BestellNr { get { return bestellNr; } set { bestellNr = value; } }
        public string BestellNr2 { get { return bestellNr2; } set { bestellNr2 = value; } }
        public int CountParts { get { return countParts; } set { countParts = value; } }
        public string MoertelTyp { get { return moertelTyp; } set { moertelTyp = value; } }
        public string MoertelLieferant { get { return moertelLieferant; } set { moertelLieferant = value; } }
        public double Menge { get { return menge; } set { menge = value; } }
        public double Liter { get { return liter; } set { liter = value; } }
        public string Description { get { return description; } set { description = value; } }

        public PartList(ITranslation translation, 
                        string vsTyp,
                        string bestellNr,
                        string bestellNr2,
                        string description,
                        int countParts,
                        string moertelTyp, double menge,
                        string moertelLieferant)
        {
            this.translation = translation;
            this.VSTyp = vsTyp;
            this.BestellNr = bestellNr;
            this.BestellNr2 = bestellNr2;
            this.Description = description;
            this.CountParts = countParts;
            this.MoertelTyp = moertelTyp;
            this.Menge = menge;
            this.MoertelLieferant = moertelLieferant;
        }

        public override IEnumerator<IParts> GetEnumerator()
        {
            // A copy of VSTyp is rewritten below, so enumerating the list again starts from the
            // stored type.
            var typ = this.VSTyp;
            // Product types are compared against translated texts, so the match depends on the
            // active language; a VSTyp set in one language and checked in another yields no rail
            // or box group, only the mortar group.
            if (typ == translation.GetText(19765) || typ == translation.GetText(18772))
            {
                // Type 18772 is rewritten to 19773 before the first rail is yielded, so that rail
                // is captioned with 19773 and the check below then adds a second rail.
                if (typ == translation.GetText(18772))
                {
                    typ = translation.GetText(19773);
                }
                yield return new PartsSchienen(translation, typ, this.CountParts, this.BestellNr, this.Description);  

                // A second rail with BestellNr2 is only produced when the type is 19773 at this
                // point, either passed in directly or rewritten from 18772 above; type 19765
                // yields one rail.
                if (typ == translation.GetText(19773))
                {
                    typ = translation.GetText(19774);
                    yield return new PartsSchienen(translation, typ, this.CountParts, this.BestellNr2, this.Description);
                }
            }
            // The box group is checked after the rail branch, and the rail branch can only leave
            // the copy at 19765, 19773 or 19774, so a single list never yields both rails and a box.
            if (typ == translation.GetText(18600) || typ == translation.GetText(18602) || typ == translation.GetText(18603))
            {
                yield return new PartsBoxen(translation, typ, this.CountParts, this.BestellNr, this.Description);
            }
            // The mortar group is always yielded last, whatever the type. Liter is not set by the
            // constructor, so it is 0 unless assigned beforehand.
            yield return new PartsMoertel(translation, this.MoertelTyp, this.Menge, this.BestellNr, this.Liter, this.MoertelLieferant);
        }
    }

    /// <summary>
    /// Group holding a single rail part with its translated captions.
    /// </summary>
    public class PartsSchienen : IParts
    {
        ITranslation translation;
        int countParts;
        string vsTyp;
        string bestellNr;
        string description;

        public int CountParts { get { return countParts; } set { countParts = value; } }
        public string VSTyp { get { return vsTyp; } set { vsTyp = value; } }
        public string BestellNr { get { return bestellNr; } set { bestellNr = value; } }
        public string Description { get { return description; } set { description = value; } }

        public PartsSchienen(ITranslation translation, string vsTyp, int countParts, string bestellNr, string description)
        {
            this.translation = translation;
            this.VSTyp = vsTyp;
            this.BestellNr = bestellNr;
            this.CountParts = countParts;
            this.Description = description;
            
        }

        public IEnumerator<IPart> GetEnumerator()
        {
            yield return new Part(this.VSTyp, this.CountParts, this.BestellNr, this.Description);
        }

        public string ProductCaption
        {
            get { return translation.GetText(19775); }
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

    /// <summary>
    /// Group holding a single box part; it shares the count and description captions with the rail
    /// group and differs only in the product caption.
    /// </summary>
    public class PartsBoxen : IParts
    {
        ITranslation translation;
        int countParts;
        string vsTyp;
        string bestellNr;
        string description;

        public int CountParts { get { return countParts; } set { countParts = value; } }
        public string VSTyp { get { return vsTyp; } set { vsTyp = value; } }
        public string BestellNr { get { return bestellNr; } set { bestellNr = value; } }
        public string Description { get { return description; } set { description = value; } }
  

        public PartsBoxen(ITranslation translation, string vsTyp, int countParts, string bestellNr, string description)
        {
            this.translation = translation;
            this.VSTyp = vsTyp;
            this.BestellNr = bestellNr;
            this.CountParts = countParts;
            this.Description = description;

        }

        public IEnumerator<IPart> GetEnumerator()
        {
            yield return new Part(this.VSTyp, this.CountParts, this.BestellNr, this.Description);
        }
        public string CountCaption
        {
            get { return translation.GetText(18582); }
        }
        public string ProductCaption
        {
            get { return translation.GetText(19776); }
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
