/*
 * Wraps one anchor as a parts list with a single group. Each enumeration creates one Parts object
 * from the translation, part count and anchor current at that moment, so setting CountParts or
 * Anchor later changes what the next enumeration yields.
 */
using Solmelix.Base;
using Solmelix.DB682.Anchors;
using System.Collections.Generic;

namespace Solmelix.DB682
{
    public class PartList : BasePartList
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


		public PartList(ITranslation translation, int countParts, Anchor anchor)
		{
			mTranslation = translation;
			CountParts = countParts;
			Anchor = anchor;
		}

		public override IEnumerator<IParts> GetEnumerator()
		{
			yield return new Parts(mTranslation, CountParts, Anchor);
		}
	}
}
