/*
 * Turns a design table into an in-memory list of design entries, one per table row and concrete
 * class, and answers two queries on it: the best entry for a given concrete class, geometry and
 * pair of loads, and the entry just below a given one in final-state capacity. DesignValues fills
 * its list once in the constructor from the shared typed DataSet, so that table must already be
 * loaded. FindOptimalDesignValue remembers its last inputs and result and returns that result
 * again for identical inputs. ErrorValue and ErrorValues hold input errors, and ErrorValues.Add
 * keeps at most one entry per non-None input error type.
 */
using System;
using System.Collections.Generic;

namespace Solmelix.STA
{
	/// <summary>
	/// Represents one designvalue
	/// </summary>
	public class DesignValue
	{
		#region Private Fields

		/// <summary>
		/// Read-only table entry: every setter is private, so all values are fixed by the
		/// constructor and cannot change afterwards.
		/// </summary>
		private short _VRdMontage;
		private short _Grundmodul;
		private short _Steghoehe;
		private short _Plattenstaerke;
		private Types.Betonklasse _Betonklasse;
		private double _VRdEndzustand;
		private double _AsErf;
		private short _BewehrungAnzahl;  
		private short _BewehrungDurchmesser;
		private short _BuegelDurchmesser;
		private short _SchlaufeDurchmesser;
		private short _SteckbuegelDurchmesser;
		private double _AusnutzungBuegel;
		private double _Verhaeltniswert;
		private double _LbIndVorh;

		#endregion // Private Fields  

		#region Public Properties

		public short VRdMontage
		{
			get { return _VRdMontage; }   
			private set { _VRdMontage = value; }
		}
    
		public short Grundmodul
		{
			get { return _Grundmodul; }   
			private set { _Grundmodul = value; }
		}

		public short Steghoehe
		{
			get { return _Steghoehe; }   
			private set { _Steghoehe = value; }
		}

		public short Plattenstaerke
		{
			get { return _Plattenstaerke; }   
			private set { _Plattenstaerke = value; }
		}

		public Types.Betonklasse Betonklasse
		{
			get { return _Betonklasse; }   
			private set { _Betonklasse = value; }
		}

		public double VRdEndzustand
		{
			get { return _VRdEndzustand; }   
			private set { _VRdEndzustand = value; }
		}

		public double AsErf
		{
			get { return _AsErf; }   
			private set { _AsErf = value; }
		}

		public short BewehrungAnzahl
		{
			get { return _BewehrungAnzahl; }   
			private set { _BewehrungAnzahl = value; }
		}

		public short BewehrungDurchmesser
		{
			get { return _BewehrungDurchmesser; }   
			private set { _BewehrungDurchmesser = value; }
		}

		public short BuegelDurchmesser
		{
			get { return _BuegelDurchmesser; }   
			private set { _BuegelDurchmesser = value; }
		}

		public short SchlaufeDurchmesser
		{
			get { return _SchlaufeDurchmesser; }   
			private set { _SchlaufeDurchmesser = value; }
		}

		public short SteckbuegelDurchmesser
		{
			get { return _SteckbuegelDurchmesser; }   
			private set { _SteckbuegelDurchmesser = value; }
		}

		public double AusnutzungBuegel
		{
			get { return _AusnutzungBuegel; }   
			private set { _AusnutzungBuegel = value; }
		}


		public double Verhaeltniswert
		{
			get { return _Verhaeltniswert; }   
			private set { _Verhaeltniswert = value; }
		}

		public double LbIndVorh
		{
			get { return _LbIndVorh; }   
			private set { _LbIndVorh = value; }
		}

		#endregion // Public Properties

		/// <summary>
		/// Class constructor
		/// </summary>
		public DesignValue(short vRdMontage,
		    short grundmodul, 
			short steghoehe,
			short plattenstaerke, 
			Types.Betonklasse betonklasse,
			double vRdEndzustand,
			double asErf,
			short bewehrungAnzahl,
		    short bewehrungDurchmesser,
		    short buegelDurchmesser,
		    short schlaufeDurchmesser,
		    short steckbuegelDurchmesser,
			double ausnutzungBuegel,
			double verhaeltniswert,
		    double lbIndVorh)
		{
			VRdMontage = vRdMontage;
			Grundmodul = grundmodul;
			Steghoehe = steghoehe;
			Plattenstaerke = plattenstaerke;
			Betonklasse = betonklasse;
			VRdEndzustand = vRdEndzustand;
			AsErf = asErf;
			BewehrungAnzahl = bewehrungAnzahl;
			BewehrungDurchmesser = bewehrungDurchmesser;
			BuegelDurchmesser = buegelDurchmesser;
			SchlaufeDurchmesser = schlaufeDurchmesser;
			SteckbuegelDurchmesser = steckbuegelDurchmesser;
			AusnutzungBuegel = ausnutzungBuegel;
			Verhaeltniswert = verhaeltniswert;
			LbIndVorh = lbIndVorh;
		}

	}

	/// <summary>
	/// Container class for designvalues
	/// </summary>
	public class DesignValues
	{
		/// <summary>
		/// Filled once in the constructor and never changed afterwards; both searches scan it in
		/// full.
		/// </summary>
		private List<DesignValue> list;
		/// <summary>
		/// Cache of the last FindOptimalDesignValue call; it is only used when this result is
		/// non-null, so calls that found nothing run the search again.
		/// </summary>
		private DesignValue LastFindOptimalDesignValueResult;
		private Types.Betonklasse LastBetonklasse;
		private double LastHoeheSteg;
		private double LastHoehePlatte;
		private double LastBreiteStegOben;
		private double LastBreiteStegUnten;
		private double LastLastMontage;
		private double LastLastEndzustand;

		public DesignValues()
		{            
			list = new List<DesignValue>();
			// Each table row holds shared geometry and reinforcement columns plus one group of
			// columns per concrete class, so a row can add up to three entries, in the order
			// C2025, C2530, C3037.
			foreach(Data.DataSetSTA.BemessungstabelleRow bemessungstabllenRow in Data.DataSetSTA.DataSet.Bemessungstabelle)
			{
				// A null final-state shear value marks the row as not available for that concrete
				// class, so no entry is added for it.
				if(!bemessungstabllenRow.IsQuerkraftEndzustandC2025Null())
					list.Add(new DesignValue(bemessungstabllenRow.VrdMontage,
						bemessungstabllenRow.Grundmodul,
						bemessungstabllenRow.Steghoehe,
						bemessungstabllenRow.Plattenstaerke,
						Types.Betonklasse.C2025,
						bemessungstabllenRow.QuerkraftEndzustandC2025,
						bemessungstabllenRow.AsErfC2025,
						bemessungstabllenRow.AnzBewehrung,
						bemessungstabllenRow.DurchmBewehrung,
						bemessungstabllenRow.BuegelDurchmesser,
						bemessungstabllenRow.SchlaufeDurchmesser,
						bemessungstabllenRow.SteckbuegelDurchmesser,
						bemessungstabllenRow.AusnutzungBuegelkappenC2025,
						bemessungstabllenRow.VerhaeltniswertC2025,
						bemessungstabllenRow.VorhVerankerungslC2025));

				if(!bemessungstabllenRow.IsQuerkraftEndzustandC2530Null())
					list.Add(new DesignValue(bemessungstabllenRow.VrdMontage,
						bemessungstabllenRow.Grundmodul,
						bemessungstabllenRow.Steghoehe,
						bemessungstabllenRow.Plattenstaerke,
						Types.Betonklasse.C2530,
						bemessungstabllenRow.QuerkraftEndzustandC2530,
						bemessungstabllenRow.AsErfC2530,
						bemessungstabllenRow.AnzBewehrung,
						bemessungstabllenRow.DurchmBewehrung,
						bemessungstabllenRow.BuegelDurchmesser,
						bemessungstabllenRow.SchlaufeDurchmesser,
						bemessungstabllenRow.SteckbuegelDurchmesser,
						bemessungstabllenRow.AusnutzungBuegelkappenC2530,
						bemessungstabllenRow.VerhaeltniswertC2530,
						bemessungstabllenRow.VorhVerankerungslC2530));

				if(!bemessungstabllenRow.IsQuerkraftEndzustandC3037Null())
					list.Add(new DesignValue(bemessungstabllenRow.VrdMontage,
						bemessungstabllenRow.Grundmodul,
						bemessungstabllenRow.Steghoehe,
						bemessungstabllenRow.Plattenstaerke,
						Types.Betonklasse.C3037,
						bemessungstabllenRow.QuerkraftEndzustandC3037,
						bemessungstabllenRow.AsErfC3037,
						bemessungstabllenRow.AnzBewehrung,
						bemessungstabllenRow.DurchmBewehrung,
						bemessungstabllenRow.BuegelDurchmesser,
						bemessungstabllenRow.SchlaufeDurchmesser,
						bemessungstabllenRow.SteckbuegelDurchmesser,
						bemessungstabllenRow.AusnutzungBuegelkappenC3037,
						bemessungstabllenRow.VerhaeltniswertC3037,
						bemessungstabllenRow.VorhVerankerungslC3037));

			}
		}

		/// <summary>
		/// Returns the next smaller designValue (by VRdEndzustand) 
		/// with otherwise equal values, if the given designValue does not apply (m2.6)
		/// </summary>
		public DesignValue FindLesserDesignValue(DesignValue basis)
		{
			// Linear scan that keeps the largest VRdEndzustand strictly below that of basis, among
			// entries with the same Grundmodul, Betonklasse, Plattenstaerke, Steghoehe and
			// VRdMontage; returns null if there is none, and throws NullReferenceException if
			// basis is null.
			DesignValue lastDesignValue = null;

			foreach (DesignValue dValue in list)
			{
				if (basis.Grundmodul == dValue.Grundmodul 
					&& basis.Betonklasse == dValue.Betonklasse
					&& basis.Plattenstaerke == dValue.Plattenstaerke
					&& basis.Steghoehe == dValue.Steghoehe
					&& basis.VRdMontage == dValue.VRdMontage
					&& basis.VRdEndzustand > dValue.VRdEndzustand)
				{
					// The strict comparison keeps the first entry found when two candidates have
					// the same VRdEndzustand.
					if(lastDesignValue == null ||
						dValue.VRdEndzustand > lastDesignValue.VRdEndzustand)
						lastDesignValue = dValue;
				}
			}
			return lastDesignValue;		
		}

		public DesignValue FindOptimalDesignValue(Types.Betonklasse betonklasse,
		                                          double hoeheSteg, 
		                                          double hoehePlatte, 
		                                          double breiteStegOben, 
		                                          double breiteStegUnten,
		                                          double lastMontage,
		                                          double lastEndzustand)
		{
			// Exact floating-point equality on all seven inputs; on a hit the same object is
			// returned as before.
			if (LastFindOptimalDesignValueResult != null
				&& LastBetonklasse == betonklasse
				&& LastHoeheSteg == hoeheSteg
				&& LastHoehePlatte == hoehePlatte
				&& LastBreiteStegOben == breiteStegOben
				&& LastBreiteStegUnten == breiteStegUnten
				&& LastLastMontage == lastMontage
				&& LastLastEndzustand == lastEndzustand)
				return LastFindOptimalDesignValueResult;
      
			// Web geometry outside these limits gives null without touching the cache, so the
			// previously cached result stays in place.
			if(hoeheSteg < 30)
				return null;

			if(breiteStegUnten < 19)
				return null;

			if(breiteStegOben < 23)
				return null;

			if(breiteStegOben > 40)
				return null;

			// A narrow bottom combined with a wide top is rejected, e.g. bottom 22 and top 36
			// gives null, while bottom 24 and top 36 passes.
			if(breiteStegUnten < 24 && breiteStegOben > 35)
				return null;

			short modul = GetModul(breiteStegOben, breiteStegUnten);
			DesignValue best = null;

			// Ranks each VRdMontage value, lower being preferred; 80 and 100 share rank 1. Every
			// entry that passes the filter must have one of these five VRdMontage values, or the
			// dictionary indexer throws KeyNotFoundException.
			Dictionary<short, short> dict = new Dictionary<short, short>()
			{
				{65, 0},
				{80, 1},
				{100, 1},
				{130, 2},
				{160, 3}
			};

			// Candidates need the matching module and concrete class, must fit within the given
			// web height and slab thickness, and must carry at least both loads.
			foreach (DesignValue dValue in list)
			{
				if (dValue.Grundmodul == modul
					&& dValue.Betonklasse == betonklasse
					&& dValue.Steghoehe <= hoeheSteg
					&& dValue.Plattenstaerke <= hoehePlatte
					&& dValue.VRdMontage >= lastMontage
					&& dValue.VRdEndzustand >= lastEndzustand)
				{
					// Ranking order: lowest VRdMontage rank, then greatest Steghoehe, then
					// greatest Plattenstaerke, then smallest VRdEndzustand. Example: best has
					// VRdMontage 80 and Steghoehe 40, the candidate has 100 and 45; both have rank
					// 1, so the candidate wins on height. A candidate that ties on all four keys
					// leaves the earlier entry in place.
					if (best == null)
						best = dValue;
					else if (dict[best.VRdMontage] > dict[dValue.VRdMontage])
						best = dValue;
					else if (dict[best.VRdMontage] == dict[dValue.VRdMontage]
						&& best.Steghoehe < dValue.Steghoehe)
						best = dValue;
					else if (dict[best.VRdMontage] == dict[dValue.VRdMontage]
						&& best.Steghoehe == dValue.Steghoehe
						&& best.Plattenstaerke < dValue.Plattenstaerke)
						best = dValue;
					else if (best.Steghoehe == dValue.Steghoehe
						&& best.Plattenstaerke == dValue.Plattenstaerke
						&& dict[best.VRdMontage] == dict[dValue.VRdMontage]
						&& best.VRdEndzustand > dValue.VRdEndzustand)
						best = dValue;
				}
			}

			// The cache is updated only when the search actually runs, including when best is
			// null.
			LastFindOptimalDesignValueResult = best;
			LastBetonklasse = betonklasse;
			LastHoeheSteg = hoeheSteg;
			LastHoehePlatte = hoehePlatte;
			LastBreiteStegOben = breiteStegOben;
			LastBreiteStegUnten = breiteStegUnten;
			LastLastMontage = lastMontage;
			LastLastEndzustand = lastEndzustand;

			return best;
		}

		public static short GetModul(double breiteStegOben, double breiteStegUnten)
		{
			// Both widths must reach their limits for module 2: bottom 24 and top 28 gives 2,
			// while bottom 23 and top 30 gives 1.
			if (breiteStegUnten >= 24 && breiteStegOben >= 28)
				return 2;
			else
				return 1;
		}
	} // DesignValues

	public class ErrorValue: ICloneable
	{
		#region Private Fields

		/// <summary>
		/// Entry for the status line; TypeEingabe is the category that ErrorValues.Add uses to
		/// replace or keep duplicates, and Value decides which of two same-type errors stays.
		/// </summary>
		private ErrorStatusline _TypeStatusline;
		private ErrorType _TypeEingabe;
		private int _Value;
		private string _Text;
		private string _PictureFilename;

		#endregion // Private Fields  

		#region Public Properties

		public ErrorStatusline TypeStatusline
		{
			get { return _TypeStatusline; }   
			private set { _TypeStatusline = value; }
		}
    
		public ErrorType TypeEingabe
		{
			get { return _TypeEingabe; }   
			private set { _TypeEingabe = value; }
		}

		public int Value
		{
			get { return _Value; } 
			private set { _Value = value; }
		}

		public string Text
		{
			get { return _Text; }   
			set { _Text = value; }
		}

		public string PictureFilename
		{
			get { return _PictureFilename; }
			private set { _PictureFilename = value; }
		}

    #endregion // Public Properties

    /// <summary>
    /// Class constructor
    /// </summary>
		public ErrorValue(ErrorStatusline typeStatusline,
			ErrorType typeEingabe,
			string pictureFilename,
			int iValue,
			string text)
    {
      TypeStatusline = typeStatusline;
      TypeEingabe = typeEingabe;
			Value = iValue;
      Text = text;
			PictureFilename = pictureFilename;
		}

		/// <summary>
		/// Returns the message text, so lists or controls that show the object display Text.
		/// </summary>
		public override string ToString()
		{
			return Text;
	  }

		#region ICloneable Members

		/// <summary>
		/// Shallow copy; all fields are value types, enums or immutable strings, so changing Text
		/// on the copy leaves the original unchanged.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone();
		}

		#endregion
	} // ErrorValue

	public class ErrorValues : List<ErrorValue>, ICloneable
	{
    /// <summary>
    /// Hides List.Add with new, so calls made through a List&lt;ErrorValue&gt; or IList reference
    /// skip this filtering.
    /// </summary>
    public new void Add(ErrorValue obj)
    {
      for(int i = 0; i < Count; i++)
      {
        // Errors of type None are never matched, so each of them is always appended.
        if(obj.TypeEingabe != ErrorType.None && this[i].TypeEingabe == obj.TypeEingabe)
        {
          // An existing entry with a non-zero Value at least as large wins and the new one is
          // dropped, e.g. existing 5 and new 3; with new 7, or existing 0, the existing entry is
          // removed and the new one is appended at the end.
          if(this[i].Value != 0 && this[i].Value >= obj.Value)
            return;
          else
          {
            RemoveAt(i);
          }
        }
      }

      base.Add(obj);
    }

		/// <summary>
		/// Returns the first entry in list order for this status line, or null; because a replacing
		/// error is appended at the end, older errors are found first.
		/// </summary>
		public ErrorValue GetNextError(ErrorStatusline errorStatusline)
		{
			for(int i = 0; i < Count; i++)
			{
				if(this[i].TypeStatusline == errorStatusline)
					return this[i];
			}

			return null;
		}

		/// <summary>
		/// True if any entry has exactly this type, None included.
		/// </summary>
		public bool FoundError(ErrorType errorType)
		{
			for(int i = 0; i < Count; i++)
			{
				if(this[i].TypeEingabe == errorType)
					return true;
			}

			return false;
		}

		#region ICloneable Members

		/// <summary>
		/// Each element is cloned and added through the filtering Add, so the copy holds its own
		/// ErrorValue objects and can be changed without affecting the original.
		/// </summary>
		public object Clone()
		{
			ErrorValues errorValues = new ErrorValues();
			for (int i = 0; i < Count ; i++)
				errorValues.Add((ErrorValue)this[i].Clone());

			return errorValues;
		}

		#endregion

	} // ErrorValues
} // Solmelix.STA
