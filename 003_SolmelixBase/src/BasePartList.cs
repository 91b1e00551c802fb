/*
 * Flattens groups of parts into one JoinPartList and merges such lists by summing counts.
 * GetJoinedParts walks each IParts group and copies every part into a JoinPart. The group's
 * CountCaption, DescriptionCaption and ProductCaption become the entry's count caption,
 * description group and product group. Merge then folds another JoinPartList into an existing one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Solmelix.Base
{
    public abstract class BasePartList : IEnumerable<IParts>
    {
        public abstract IEnumerator<IParts> GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// A new list is built on every get, and equal parts are not combined here. An enumeration
        /// without groups yields an empty list.
        /// </summary>
        public JoinPartList GetJoinedParts
        {
            get
            {
                var joinedPartList = new JoinPartList();

                foreach( var parts in this )
                {
                    foreach( var part in parts )
                    {
                        joinedPartList.Add(new JoinPart(part.Product, part.Count, parts.CountCaption, part.OderNumber, part.Description, parts.DescriptionCaption, parts.ProductCaption));
                    }
                }

                return joinedPartList;
            }
        }


        protected BasePartList()
        {
        }
    }

    public class EmptyPartList : BasePartList
    {
        public override IEnumerator<IParts> GetEnumerator()
        {
            // An enumerator with no elements, so GetJoinedParts on this list returns an empty
            // JoinPartList.
            yield break;
        }

    }

    public class Part : IPart
    {
        public string Product { get; private set; }
        public double Count { get; private set; }
        public string OderNumber { get; private set; }
        public string Description { get; private set; }

        public Part(string product, double count, string oderNumber, string description)
        {
            Product = product;
            Count = count;
            OderNumber = oderNumber;
            Description = description;
        }
    }

    public class JoinPartList : List<IJoinPart>
    {
        /// <summary>
        /// Entries match when Description, DescriptionGroup, OderNumber, Product and ProductGroup
        /// are all equal by string ==; CountCaption is not compared, so a match keeps the existing
        /// caption. Example: this holds (A, count 2) and addParts holds (A, 3) → one entry (A, 5).
        /// </summary>
        public void Merge(JoinPartList addParts)
        {
            foreach( var addPart in addParts )
            {
                var gefunden = false;
                // The scan includes parts appended earlier in this call, so duplicates inside
                // addParts also end up summed into one entry.
                foreach( var joinPart in this )
                {
                    if( joinPart.Description == addPart.Description && joinPart.DescriptionGroup == addPart.DescriptionGroup && joinPart.OderNumber == addPart.OderNumber && joinPart.Product == addPart.Product && joinPart.ProductGroup == addPart.ProductGroup )
                    {
                        joinPart.Count += addPart.Count;
                        gefunden = true;
                        // Only the first matching entry receives the count.
                        break;
                    }
                }
                if( gefunden == false )
                {
                    Add(addPart);
                }
            }
        }
    }
}
