/*
 * Supplies one parts group with translated captions for product, description and count, and yields
 * exactly one part row built from the anchor.
 */
using Solmelix.Base;
using Solmelix.DB682.Anchors;
using System.Collections;
using System.Collections.Generic;

namespace Solmelix.DB682
{
	public class Parts : IParts, IEnumerable<IPart>, IEnumerable
	{
		private ITranslation mTranslation;

		private int mCountParts;

		private Anchor mAnchor;

		public int CountParts
		{
			get
			{
				return mCountParts;
			}
			set
			{
				mCountParts = value;
			}
		}

		public Anchor Anchor
		{
			get
			{
				return mAnchor;
			}
			set
			{
				mAnchor = value;
			}
		}

		/// <summary>
		/// Caption texts are looked up in the translation on every read, not cached.
		/// </summary>
		public string ProductCaption => mTranslation.GetText(18585L);

		public string DescriptionCaption => mTranslation.GetText(18586L);

		public string CountCaption => mTranslation.GetText(18582L);

		public Parts(ITranslation translation, int countParts, Anchor anchor)
		{
			mTranslation = translation;
			CountParts = countParts;
			Anchor = anchor;
		}

		public IEnumerator<IPart> GetEnumerator()
		{
			// Enumeration is deferred, so a null Anchor or Family fails at the first MoveNext, not
			// in the constructor. For example, a family caption "A" and Montage_Rd 10 give the
			// product text "A , 10".
			yield return new Part(Anchor.Family.GetCaption(mTranslation) + " , " + Anchor.Montage_Rd, CountParts, Anchor.BestellNr, Anchor.GetMaterialCaption());
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
