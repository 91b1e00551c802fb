/*
 * Supplies the lap view as one translated text label at the origin, which CreateHookElements then
 * places below the bend and anchor views.
 */
using System.Collections.Generic;
using System.Drawing;
using Labels;
using Solmelix.STA.Reinforcement;
using Point = Solmelix.STA.Reinforcement.Point;

namespace ReinforcementDrawing
{
    internal partial class SupportReinforcementBuilder
    {
        public IEnumerable<Element> CreateLapElements()
        {
            yield return new TextLabel(0, new Point(0, 0), GetTranslator().GetText(19450), StringAlignment.Near);
        }
    }
}
