/*
 * Keeps only the first two points of a number label, which are the leader line when e is given.
 * Its text is always empty and assignments to it are ignored.
 */
using NumberLabels;
using Solmelix.STA.Reinforcement;
using Solmelix.Base;

namespace SimpleLabels
{
    internal class SimpleNumberLabel : NumberLabel
    {
        public override string Text
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }
        public SimpleNumberLabel(int d, Point e, Point o)
            : base(d, e, o)
        {
            RemoveRange(2, Count - 2);
        }
    }
}
