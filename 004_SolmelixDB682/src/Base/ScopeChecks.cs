/*
 * Checks whether the geometry of one DB682 design lies within the scope of the selected anchor:
 * the anchors must sit on the plate with at least one hole diameter to its border, edge distances
 * and spacings must reach the anchor's minimum values, and the member must be at least the
 * anchor's minimum thickness. Each violation is one ErrorValue, typed by the check that found it.
 */
using System;
using System.Linq;
using Solmelix.Base;
using Solmelix.DB682.Anchors;
using Solmelix.DB682.Geometrie;

namespace Solmelix.DB682.Base
{
    public class ScopeChecks
    {
        private readonly DesignData _designData;
        private readonly Anchor _anchor;
        private readonly ITranslation _translation;

        public ErrorValues Errors { get; } = new ErrorValues();

        public ScopeChecks(DesignData designData, Anchor anchor, ITranslation translation)
        {
            _designData = designData;
            _anchor = anchor;
            _translation = translation;
            Check();
        }

        public bool HasErrors() => Errors.Count > 0;

        /// <summary>The first error of the given check, or null when that check passed.</summary>
        public ErrorValue GetFirstError(ErrorStatusline typeStatusline) => Errors.FirstOrDefault(e => e.TypeStatusline == typeStatusline);

        /// <summary>Puts one not-OK item per error on the left of the status line.</summary>
        public void FillStatus(Status status)
        {
            status.ClearLeftItems();
            foreach (var error in Errors)
                status.Add(StatusItem.CreateLeftStatus(error.Text, Solmelix.Base.Properties.Resources.StatusNotOk));
        }

        private void Add(ErrorStatusline typeStatusline, string text) => Errors.Add(new ErrorValue(typeStatusline, text));

        private void Check()
        {
            var d = _designData;
            var positions = d.AnchorPositions;

            if (d.AnchorplateAvailable)
            {
                double rand = _anchor.Dnom;
                foreach (var p in positions)
                {
                    if (p.X < rand || p.Y < rand || p.X > d.Anchorplate.Width - rand || p.Y > d.Anchorplate.Height - rand)
                    {
                        Add(ErrorStatusline.FüErrorAnkerplattengroesse, "Ankerplatte zu klein für die Dübelanordnung");
                        break;
                    }
                }
            }

            for (int i = 0; i < 4; i++)
            {
                if (!d.EdgeDistances[i].Infinity && d.EdgeDistances[i].Value < _anchor.Cmin)
                {
                    Add(ErrorStatusline.FüErrorRandabstand, "Randabstand kleiner als der Mindestrandabstand " + _anchor.Cmin + " mm");
                    break;
                }
            }

            double sMin = double.MaxValue;
            for (int i = 0; i < positions.Length; i++)
                for (int k = i + 1; k < positions.Length; k++)
                    sMin = Math.Min(sMin, Math.Sqrt(Math.Pow(positions[i].X - positions[k].X, 2) + Math.Pow(positions[i].Y - positions[k].Y, 2)));
            if (sMin < _anchor.Smin)
                Add(ErrorStatusline.FüErrorAchsabstand, "Achsabstand kleiner als der Mindestachsabstand " + _anchor.Smin + " mm");

            if (d.ConcreteThickness < _anchor.Hmin)
                Add(ErrorStatusline.FüErrorBauteildicke, "Bauteildicke kleiner als die Mindestbauteildicke " + _anchor.Hmin + " mm");
        }
    }
}
