/*
 * Builds the outline elements for a steel bearing drawing as one lazily enumerated sequence.
 * CreateBearingElements yields the top link elements first and then reads the design value. Only
 * when a design value exists does it pick the Stahlauflager by VRdMontage and pass it, with the
 * design value, to a fixed chain of element builders. CreateSupportElements draws the beam, bolt,
 * bar, anchor plate, nut and label frame as polylines around the line y = -15, using the bearing's
 * dimensions and the chosen embedment depth.
 */
using System.Collections.Generic;
using Solmelix.STA;

namespace ReinforcementDrawing
{
    internal partial class SupportReinforcementBuilder
    {
        /// <summary>
        /// The order of the foreach blocks is the order in which elements reach the caller. Because
        /// this is an iterator, none of the builders runs until the caller enumerates that far.
        /// </summary>
        public IEnumerable<Solmelix.STA.Reinforcement.Element> CreateBearingElements()
        {
            // Top link elements do not depend on a design value, so they come out even when the
            // rest is skipped.
            foreach (var elem in CreateTopLinkElements())
                yield return elem;

            // GetCalculation() is only called once the caller has taken every top link element, so
            // the calculation state read here is the state at that moment, not at the call to
            // CreateBearingElements.
            DesignValue designValue3 = GetCalculation().DesignValue;
            // Without a design value the sequence ends after the top links, and no bearing lookup
            // or later builder runs.
            if (designValue3 == null)
                yield break;

            // One bearing instance, looked up by VRdMontage, is shared by every later builder that
            // takes it, so all of them draw against the same dimensions.
            Stahlauflager bearing = new StahlauflagerList()[designValue3.VRdMontage];

            // The bearing outline comes out before any rebar, spacing or dimension element.
            foreach (var elem in CreateSupportElements(bearing))
                yield return elem;
            foreach (var elem in CreateSupportRebarElements(designValue3, bearing))
                yield return elem;
            // CreateSpacerElements and CreateTransverseElements take neither the design value nor
            // the bearing.
            foreach (var elem in CreateSpacerElements())
                yield return elem;
            foreach (var elem in CreateSpacingElements(designValue3, bearing))
                yield return elem;
            foreach (var elem in CreateStrutElements(designValue3, bearing))
                yield return elem;
            foreach (var elem in CreateNodeElements(designValue3, bearing))
                yield return elem;
            foreach (var elem in CreateCornerElements(designValue3, bearing))
                yield return elem;
            foreach (var elem in CreateTransverseElements())
                yield return elem;
            foreach (var elem in CreateHookBarElements(designValue3, bearing))
                yield return elem;
            foreach (var elem in CreateSpliceElements(designValue3, bearing))
                yield return elem;
            foreach (var elem in CreateStirrupElements(designValue3, bearing))
                yield return elem;
            foreach (var elem in CreateLoopElements(designValue3, bearing))
                yield return elem;
        }

        /// <summary>
        /// The beam lies below the line y = -15, growing toward negative y. The bolt, bar, anchor
        /// plate and nut lie above it, centred on x = 260, and reach up to EinbindetiefeGewaehlt.
        /// Closed shapes repeat their first point as the last one, and every element is built with
        /// the same constructor arguments.
        /// </summary>
        private IEnumerable<Solmelix.STA.Reinforcement.Element> CreateSupportElements(Stahlauflager stahlauflager)
        {
            // Steg
            Solmelix.STA.Reinforcement.Element item;

            // Top flange: a closed rectangle over the full LaengeTraeger between y = -15 and y =
            // -23, so it is 8 units thick. With LaengeTraeger 300 its corners are (0,-15),
            // (300,-15), (300,-23) and (0,-23).
            item = new Solmelix.STA.Reinforcement.Element(
                0,
                Solmelix.STA.Reinforcement.Type.Polyline,
                Solmelix.STA.Reinforcement.ElemType.Stahlauflager,
                0)
            {
                new Solmelix.STA.Reinforcement.Point(0, -15),
                new Solmelix.STA.Reinforcement.Point(stahlauflager.LaengeTraeger, -15),
                new Solmelix.STA.Reinforcement.Point(stahlauflager.LaengeTraeger, -23),
                new Solmelix.STA.Reinforcement.Point(0, -23),
                new Solmelix.STA.Reinforcement.Point(0, -15)
            };
            yield return item;
            // Bottom flange: the outer edge sits at -15 - HoeheTraeger, so HoeheTraeger is the
            // overall beam height measured from y = -15. With HoeheTraeger 100 the flange spans y
            // = -115 to -107.
            item = new Solmelix.STA.Reinforcement.Element(
                0,
                Solmelix.STA.Reinforcement.Type.Polyline,
                Solmelix.STA.Reinforcement.ElemType.Stahlauflager,
                0)
            {
                new Solmelix.STA.Reinforcement.Point(
                    0,
                    -15 - stahlauflager.HoeheTraeger),
                new Solmelix.STA.Reinforcement.Point(
                    stahlauflager.LaengeTraeger,
                    -15 - stahlauflager.HoeheTraeger),
                new Solmelix.STA.Reinforcement.Point(
                    stahlauflager.LaengeTraeger,
                    -15 - stahlauflager.HoeheTraeger + 8),
                new Solmelix.STA.Reinforcement.Point(
                    0,
                    -15 - stahlauflager.HoeheTraeger + 8),
                new Solmelix.STA.Reinforcement.Point(
                    0,
                    -15 - stahlauflager.HoeheTraeger)
            };
            yield return item;
            // Open two-point line at x = 0 that joins the inner faces of both flanges. With
            // HoeheTraeger 100 it runs from y = -23 down to -107, and it gets shorter as
            // HoeheTraeger shrinks.
            item = new Solmelix.STA.Reinforcement.Element(
                0,
                Solmelix.STA.Reinforcement.Type.Polyline,
                Solmelix.STA.Reinforcement.ElemType.Stahlauflager,
                0)
            {
                new Solmelix.STA.Reinforcement.Point(0, -23),
                new Solmelix.STA.Reinforcement.Point(
                    0,
                    -15 - stahlauflager.HoeheTraeger + 8)
            };
            yield return item;
            // Same connecting line at the far end, x = LaengeTraeger, so the two lines and two
            // flanges form the beam outline.
            item = new Solmelix.STA.Reinforcement.Element(
                0,
                Solmelix.STA.Reinforcement.Type.Polyline,
                Solmelix.STA.Reinforcement.ElemType.Stahlauflager,
                0)
            {
                new Solmelix.STA.Reinforcement.Point(
                    stahlauflager.LaengeTraeger,
                    -23),
                new Solmelix.STA.Reinforcement.Point(
                    stahlauflager.LaengeTraeger,
                    -15 - stahlauflager.HoeheTraeger + 8)
            };
            yield return item;

            // Bolt: a square of side Gewinde standing on y = -15, centred on x = 260. With Gewinde
            // 20 it covers x 250 to 270 and y -15 to 5.
            item = new Solmelix.STA.Reinforcement.Element(
                0,
                Solmelix.STA.Reinforcement.Type.Polyline,
                Solmelix.STA.Reinforcement.ElemType.Stahlauflager,
                0)
            {
                new Solmelix.STA.Reinforcement.Point(
                    260 + stahlauflager.Gewinde / 2d,
                    -15 + stahlauflager.Gewinde),
                new Solmelix.STA.Reinforcement.Point(
                    260 + stahlauflager.Gewinde / 2d,
                    -15),
                new Solmelix.STA.Reinforcement.Point(
                    260 - stahlauflager.Gewinde / 2d,
                    -15),
                new Solmelix.STA.Reinforcement.Point(
                    260 - stahlauflager.Gewinde / 2d,
                    -15 + stahlauflager.Gewinde),
                new Solmelix.STA.Reinforcement.Point(
                    260 + stahlauflager.Gewinde / 2d,
                    -15 + stahlauflager.Gewinde)
            };
            yield return item;

            // Bewehrung, gerade
            item = new Solmelix.STA.Reinforcement.Element(
                0,
                Solmelix.STA.Reinforcement.Type.Polyline,
                Solmelix.STA.Reinforcement.ElemType.Stahlauflager,
                0)
            {
                new Solmelix.STA.Reinforcement.Point(
                    260 + stahlauflager.DurchmesserBewehrung / 2d,
                    -15 + stahlauflager.Gewinde),
                new Solmelix.STA.Reinforcement.Point(
                    260 + stahlauflager.DurchmesserBewehrung / 2d,
                    -15d + GetCalculation().EinbindetiefeGewaehlt),
                new Solmelix.STA.Reinforcement.Point(
                    260 - stahlauflager.DurchmesserBewehrung / 2d,
                    -15d + GetCalculation().EinbindetiefeGewaehlt),
                new Solmelix.STA.Reinforcement.Point(
                    260 - stahlauflager.DurchmesserBewehrung / 2d,
                    -15 + stahlauflager.Gewinde),
                new Solmelix.STA.Reinforcement.Point(
                    260 + stahlauflager.DurchmesserBewehrung / 2d,
                    -15 + stahlauflager.Gewinde)
            };
            // The bar just yielded is DurchmesserBewehrung wide and runs from the top of the bolt
            // square at -15 + Gewinde to -15 + EinbindetiefeGewaehlt. That upper end is also the
            // underside of the anchor plate. With Gewinde 20 and EinbindetiefeGewaehlt 200 it
            // spans y 5 to 185.
            yield return item;
            // Ankerplatte
            item = new Solmelix.STA.Reinforcement.Element(
                0,
                Solmelix.STA.Reinforcement.Type.Polyline,
                Solmelix.STA.Reinforcement.ElemType.Stahlauflager,
                0)
            {
                new Solmelix.STA.Reinforcement.Point(
                    260 - stahlauflager.BreiteAnkerplatte / 2d,
                    -15d + GetCalculation().EinbindetiefeGewaehlt),
                new Solmelix.STA.Reinforcement.Point(
                    260 - stahlauflager.BreiteAnkerplatte / 2d,
                    -15d + GetCalculation().EinbindetiefeGewaehlt + stahlauflager.DickeAnkerplatte),
                new Solmelix.STA.Reinforcement.Point(
                    260 + stahlauflager.BreiteAnkerplatte / 2d,
                    -15d + GetCalculation().EinbindetiefeGewaehlt + stahlauflager.DickeAnkerplatte),
                new Solmelix.STA.Reinforcement.Point(
                    260 + stahlauflager.BreiteAnkerplatte / 2d,
                    -15d + GetCalculation().EinbindetiefeGewaehlt),
                new Solmelix.STA.Reinforcement.Point(
                    260 - stahlauflager.BreiteAnkerplatte / 2d,
                    -15d + GetCalculation().EinbindetiefeGewaehlt)
            };
            // The anchor plate just yielded is BreiteAnkerplatte wide, centred on x = 260, and
            // sits on top of the bar end. With EinbindetiefeGewaehlt 200 and DickeAnkerplatte 15
            // it spans y 185 to 200.
            yield return item;
            // Nut base: a trapezoid standing on the plate top that narrows from Gewinde wide to
            // DurchmesserBewehrung wide. Its height is Gewinde - DurchmesserBewehrung, so the cap
            // square added next fits exactly on top. The first and last points repeat to close the
            // shape.
            item = new Solmelix.STA.Reinforcement.Element(
                0,
                Solmelix.STA.Reinforcement.Type.Polyline,
                Solmelix.STA.Reinforcement.ElemType.Stahlauflager,
                0)
            {
                new Solmelix.STA.Reinforcement.Point(
                    260 + stahlauflager.Gewinde / 2d,
                    -15d + GetCalculation().EinbindetiefeGewaehlt + stahlauflager.DickeAnkerplatte),
                new Solmelix.STA.Reinforcement.Point(
                    260 + stahlauflager.DurchmesserBewehrung / 2d,
                    -15d + GetCalculation().EinbindetiefeGewaehlt + stahlauflager.DickeAnkerplatte + stahlauflager.Gewinde - stahlauflager.DurchmesserBewehrung),
                new Solmelix.STA.Reinforcement.Point(
                    260 - stahlauflager.DurchmesserBewehrung / 2d,
                    -15d + GetCalculation().EinbindetiefeGewaehlt + stahlauflager.DickeAnkerplatte + stahlauflager.Gewinde - stahlauflager.DurchmesserBewehrung),
                new Solmelix.STA.Reinforcement.Point(
                    260 - stahlauflager.Gewinde / 2d,
                    -15d + GetCalculation().EinbindetiefeGewaehlt + stahlauflager.DickeAnkerplatte),
                new Solmelix.STA.Reinforcement.Point(
                    260 + stahlauflager.Gewinde / 2d,
                    -15d + GetCalculation().EinbindetiefeGewaehlt + stahlauflager.DickeAnkerplatte)
            };
            yield return item;
            // Cap square of side DurchmesserBewehrung on the trapezoid, so base and cap together
            // rise exactly Gewinde above the plate. With Gewinde 20 and DurchmesserBewehrung 12
            // the trapezoid is 8 high and the cap 12, ending at plate top + 20.
            item = new Solmelix.STA.Reinforcement.Element(
                0,
                Solmelix.STA.Reinforcement.Type.Polyline,
                Solmelix.STA.Reinforcement.ElemType.Stahlauflager,
                0)
            {
                new Solmelix.STA.Reinforcement.Point(
                    260 + stahlauflager.DurchmesserBewehrung / 2d,
                    -15d + GetCalculation().EinbindetiefeGewaehlt + stahlauflager.DickeAnkerplatte + stahlauflager.Gewinde - stahlauflager.DurchmesserBewehrung),
                new Solmelix.STA.Reinforcement.Point(
                    260 + stahlauflager.DurchmesserBewehrung / 2d,
                    -15d + GetCalculation().EinbindetiefeGewaehlt + stahlauflager.DickeAnkerplatte + stahlauflager.Gewinde),
                new Solmelix.STA.Reinforcement.Point(
                    260 - stahlauflager.DurchmesserBewehrung / 2d,
                    -15d + GetCalculation().EinbindetiefeGewaehlt + stahlauflager.DickeAnkerplatte + stahlauflager.Gewinde),
                new Solmelix.STA.Reinforcement.Point(
                    260 - stahlauflager.DurchmesserBewehrung / 2d,
                    -15d + GetCalculation().EinbindetiefeGewaehlt + stahlauflager.DickeAnkerplatte + stahlauflager.Gewinde - stahlauflager.DurchmesserBewehrung),
                new Solmelix.STA.Reinforcement.Point(
                    260 + stahlauflager.DurchmesserBewehrung / 2d,
                    -15d + GetCalculation().EinbindetiefeGewaehlt + stahlauflager.DickeAnkerplatte + stahlauflager.Gewinde - stahlauflager.DurchmesserBewehrung)
            };
            yield return item;

            // Beschriftung
            item = new Solmelix.STA.Reinforcement.Element(
                0,
                Solmelix.STA.Reinforcement.Type.Polyline,
                Solmelix.STA.Reinforcement.ElemType.Stahlauflager,
                0)
            {
                new Solmelix.STA.Reinforcement.Point(0, 5),
                new Solmelix.STA.Reinforcement.Point(80, 5),
                new Solmelix.STA.Reinforcement.Point(80, -15),
                new Solmelix.STA.Reinforcement.Point(0, -15),
                new Solmelix.STA.Reinforcement.Point(0, 5)
            };
            // The label frame just yielded is a fixed 80 by 20 rectangle from (0,-15) to (80,5).
            // It rests on the top flange line at the left end of the beam and never changes with
            // the bearing's dimensions.
            yield return item;
        }
    }
}
