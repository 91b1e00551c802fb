/*
 * Builds the anchor legend as a closed frame split by six horizontal rules, with translated text
 * labels below each rule and values in a second column. The text comes from the translator, the
 * section and the calculation, so the output reflects their state at enumeration time. The title
 * row is produced only when a design value exists. The frame's Y range from -50 to 1837.5 is what
 * CreateHookElements measures to position the lap view.
 */
using System.Collections.Generic;
using System.Drawing;
using Labels;
using Solmelix.STA;
using Solmelix.STA.Reinforcement;
using Point = Solmelix.STA.Reinforcement.Point;
using Type = Solmelix.STA.Reinforcement.Type;

namespace ReinforcementDrawing
{
    internal partial class SupportReinforcementBuilder
    {
        public IEnumerable<Element> CreateAnchorElements()
        {
            // The outer frame is closed by repeating its first point and spans x from -12.5 to
            // 750; its top edge at 1837.5 is the largest Y in this view.
            yield return new Element(0, Type.Polyline, ElemType.Labeling, 0)
            {
                new Point(-12.5, -50), new Point(750, -50),
                new Point(750, 1837.5), new Point(-12.5, 1837.5),
                new Point(-12.5, -50)
            };
            // Section rules run the full frame width, and each label group starts 37.5 past its
            // rule, such as the rule at 12.5 with its label at 50, or the rule at 1287.5 with its
            // label at 1325.
            yield return new Element(0, Type.Polyline, ElemType.Labeling, 0)
            {
                new Point(-12.5, 12.5), new Point(750, 12.5),
            };
            yield return new Element(0, Type.Polyline, ElemType.Labeling, 0)
            {
                new Point(-12.5, 187.5), new Point(750, 187.5),
            };
            yield return new Element(0, Type.Polyline, ElemType.Labeling, 0)
            {
                new Point(-12.5, 362.5), new Point(750, 362.5),
            };
            yield return new Element(0, Type.Polyline, ElemType.Labeling, 0)
            {
                new Point(-12.5, 737.5), new Point(750, 737.5),
            };
            yield return new Element(0, Type.Polyline, ElemType.Labeling, 0)
            {
                new Point(-12.5, 912.5), new Point(750, 912.5),
            };
            yield return new Element(0, Type.Polyline, ElemType.Labeling, 0)
            {
                new Point(-12.5, 1287.5), new Point(750, 1287.5),
            };
            // Without a design value, the title row is skipped and the band between the frame edge
            // at -50 and the first rule stays empty.
            var dv = GetCalculation().DesignValue;
            if (dv != null)
            {
                // The entry is picked by indexing a new StahlauflagerList with dv.VRdMontage, and
                // its Typ is appended to the title text.
                var sta = new StahlauflagerList()[dv.VRdMontage];
                yield return new TextLabel(0, new Point(0, -25), GetTranslator().GetText(18583)
                    + @" " + sta.Typ, StringAlignment.Near) { IsLarger = true };
            }
            yield return new TextLabel(0, new Point(0, 50), GetTranslator().GetText(18665), StringAlignment.Near);
            yield return new TextLabel(0, new Point(0, 225), GetTranslator().GetText(18664), StringAlignment.Near);
            yield return new TextLabel(0, new Point(0, 400), GetTranslator().GetText(18663) + @"/"
                + GetTranslator().GetText(18662) + @"/" + GetTranslator().GetText(18661) + @"/"
                + GetTranslator().GetText(18660), StringAlignment.Near);
            yield return new TextLabel(0, new Point(0, 775), GetTranslator().GetText(18659), StringAlignment.Near);
            yield return new TextLabel(0, new Point(0, 950), GetTranslator().GetText(18658), StringAlignment.Near);
            yield return new TextLabel(0, new Point(0, 1050), GetTranslator().GetText(18657), StringAlignment.Near);
            yield return new TextLabel(0, new Point(0, 1150), GetTranslator().GetText(18656), StringAlignment.Near);
            // The section's Bewehrungskorrosion value is appended after a colon.
            yield return new TextLabel(0, new Point(0, 1325), GetTranslator().GetText(18655) + @": " + GetSection().Bewehrungskorrosion, StringAlignment.Near);
            yield return new TextLabel(0, new Point(0, 1400), GetTranslator().GetText(18654), StringAlignment.Near);
            yield return new TextLabel(0, new Point(0, 1450), GetTranslator().GetText(18653), StringAlignment.Near);
            yield return new TextLabel(0, new Point(0, 1500), @"fck " + GetTranslator().GetText(18650), StringAlignment.Near);
            // The value column starts at x 375, half the frame width; the first class comes from
            // the section, while the second is always the fixed Types.Betonklasse.C3545.
            yield return new TextLabel(0, new Point(375, 1500), GetSection().BetonklasseAufbeton.AsString(), StringAlignment.Near);
            yield return new TextLabel(0, new Point(0, 1550), @"fck " + GetTranslator().GetText(18649), StringAlignment.Near);
            yield return new TextLabel(0, new Point(375, 1550), Types.Betonklasse.C3545.AsString(), StringAlignment.Near);
            yield return new TextLabel(0, new Point(0, 1600), GetTranslator().GetText(18652), StringAlignment.Near);
            // This text is fixed and does not depend on the section or the calculation.
            yield return new TextLabel(0, new Point(375, 1600), @"üblich > 160 kg/m³", StringAlignment.Near);
            yield return new TextLabel(0, new Point(0, 1675), GetTranslator().GetText(18651), StringAlignment.Near);
            yield return new TextLabel(0, new Point(0, 1725), @"cv " + GetTranslator().GetText(18650), StringAlignment.Near);
            // The cover numbers are concatenated as they come, with " mm" appended: first
            // BetondeckungAufbetonNotwendig, then BetondeckungFertigteil, both from the
            // calculation.
            yield return new TextLabel(0, new Point(375, 1725), @"notw. = " + GetCalculation().BetondeckungAufbetonNotwendig + @" mm", StringAlignment.Near);
            yield return new TextLabel(0, new Point(0, 1775), @"cv " + GetTranslator().GetText(18649), StringAlignment.Near);
            yield return new TextLabel(0, new Point(375, 1775), @"vorh. = " + GetCalculation().BetondeckungFertigteil + @" mm", StringAlignment.Near);
        }
    }
}
