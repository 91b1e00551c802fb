/*
 * Bundles an Anchor and its caption with four optional load values and five pass/fail flags,
 * filled either all at once or with only the anchor and caption.
 */
using Solmelix.DB682.Anchors;

namespace Solmelix.DB682
{
    public class AnchorResult
    {
        public Anchor Anchor { get; set; }
        public string AnchorCaption { get; set; }
        public double? TensileLoad { get; set; }
        public double? Quer { get; set; }
        public double? Interaktion { get; set; }
        public double? Gesamtlast { get; set; }

        public bool AnkerplattengroesseOk { get; set; }
        public bool RandabstandOk { get; set; }
        public bool AchsabstandOk { get; set; }
        public bool BauteildickeOk { get; set; }
        public bool PlattenueberstandOk { get; set; }

        /// <summary>
        /// The zug argument is stored in TensileLoad, and each other argument goes to the property
        /// of matching name.
        /// </summary>
        public AnchorResult(Anchor anchor, string anchorCaption, double? zug, double? quer, double? interaktion, double? gesamtlast, bool ankerplattengroesseOk, bool randabstandOk, bool achsabstandOk, bool bauteildickeOk, bool plattenueberstandOk)
        {
            this.Anchor = anchor;
            this.AnchorCaption = anchorCaption;
            this.TensileLoad = zug;
            this.Quer = quer;
            this.Interaktion = interaktion;
            this.Gesamtlast = gesamtlast;

            this.AnkerplattengroesseOk = ankerplattengroesseOk;
            this.RandabstandOk = randabstandOk;
            this.AchsabstandOk = achsabstandOk;
            this.BauteildickeOk = bauteildickeOk;
            this.PlattenueberstandOk = plattenueberstandOk;
        }

        /// <summary>
        /// Leaves all four load values null and all five flags false, so a result built here reads
        /// as failing every check until its setters change them.
        /// </summary>
        public AnchorResult(Anchor anchor, string anchorCaption)
        {
            this.Anchor = anchor;
            this.AnchorCaption = anchorCaption;
        }
    }
}
