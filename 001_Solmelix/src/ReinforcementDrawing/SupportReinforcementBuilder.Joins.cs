/*
 * Joins the builder's call chains to the bodies that build each piece: the chains
 * (CreateHookElements, CreateBearingElements, CreateRailElements, BendElements and the schedule
 * sequences) call the pieces under other names than the bodies carry. The stirrup shapes of
 * positions 1 to 4, which no body builds, are made here from ComputeStirrupPositions and
 * ComputeCoverDimensions. The accessors hand on the builder's own Section, Calculation and
 * Translation.
 */
using System.Collections.Generic;
using System.Linq;
using Solmelix.Base;
using Solmelix.STA;
using Solmelix.STA.Scaling;
using Solmelix.STA.Reinforcement;

namespace ReinforcementDrawing
{
    internal partial class SupportReinforcementBuilder
    {
        private SectionData GetSection() { return Section; }

        private Calculation GetCalculation() { return Calculation; }

        private ITranslation GetTranslator() { return Translation; }

        // The five views of CreateHookElements.
        private IEnumerable<Element> CreateGirderElements() { return CreateBearingElements(); }

        private IEnumerable<Element> CreateBendElements() { return new BendElements(-2) { owner = this }; }

        // Cross-section (girder) view.
        private IEnumerable<Element> CreateTopLinkElements() { return ProfileSupportElementSequence(); }

        // Positions 1 and 2 on the stirrup axes of ComputeStirrupPositions: top at -Yk, bottom at
        // Yg, the sides from X2n / X2a at the top to Y2n / Y2a at the bottom; L1 and L2 are the legs
        // of 1 and 2. As in the rail view (GetHangeeisenkalkulation), a Pi slab or a lap in the
        // precast part gives the pair, otherwise 1 is one closed stirrup.
        private IEnumerable<Element> CreateSupportRebarElements(DesignValue designValue, Stahlauflager stahlauflager)
        {
            ComputeStirrupPositions(designValue, out var yk, out var yg, out var x2n, out var x2a, out var y2n, out var y2a, out var l1, out var l2);
            return StirrupShapes(1, designValue.BuegelDurchmesser, -yk, yg, x2n, x2a, y2n, y2a, l1, l2,
                Section.Systemtyp == Types.Systemtyp.Piplatte || Calculation.UebergreifungBuegel3Und4ImFertigteilMoeglich);
        }

        // Positions 3 and 4, which the rail view draws for all but the Pi slab, on the axes of
        // ComputeCoverDimensions: top at Yk, bottom at Yg, the left side from Xn to Xa, the right
        // one from Ya to Yn; La and Ln are the legs of 3 and 4.
        private IEnumerable<Element> CreateSpacerElements()
        {
            if (Section.Systemtyp == Types.Systemtyp.Piplatte)
                return Enumerable.Empty<Element>();
            ComputeCoverDimensions(out var d, out var yk, out var yg, out var xn, out var xa, out var ln, out var la, out var ya, out var yn);
            return StirrupShapes(3, d, yk, yg, xn, ya, xa, yn, la, ln, Calculation.UebergreifungBuegel3Und4ImFertigteilMoeglich);
        }

        // The shapes the schedules (CreateSupportDrawingElements, DetailedElementEnumerator) read.
        // A pair: id open at the top, its legs lowerLeg up from the bottom, and id + 1 open at the
        // bottom, its legs upperLeg down from the top. Otherwise id alone, closed: hook, top left,
        // bottom left, bottom right, top right, top left, hook, the 135° hooks 10 d long.
        private static IEnumerable<Element> StirrupShapes(int id, int d, double top, double bottom, double topLeft, double topRight,
            double bottomLeft, double bottomRight, double lowerLeg, double upperLeg, bool pair)
        {
            Point Left(double y) => new Point(bottomLeft + (topLeft - bottomLeft) * (bottom - y) / (bottom - top), y);
            Point Right(double y) => new Point(bottomRight + (topRight - bottomRight) * (bottom - y) / (bottom - top), y);
            if (pair)
            {
                yield return new Element(id, Type.Polyline, ElemType.Reinforcement, d) { Left(bottom - lowerLeg), Left(bottom), Right(bottom), Right(bottom - lowerLeg) };
                yield return new Element(id + 1, Type.Polyline, ElemType.Reinforcement, d) { Left(top + upperLeg), Left(top), Right(top), Right(top + upperLeg) };
                yield break;
            }
            var hook = 10 * d / System.Math.Sqrt(2);
            yield return new Element(id, Type.Polyline, ElemType.Reinforcement, d)
            {
                Left(top).MoveX(hook).MoveY(hook), Left(top), Left(bottom), Right(bottom), Right(top), Left(top), Left(top).MoveX(hook).MoveY(hook)
            };
        }

        private IEnumerable<Element> CreateSpacingElements(DesignValue designValue, Stahlauflager stahlauflager) { return Enumerable.Empty<Element>(); }

        private IEnumerable<Element> CreateStrutElements(DesignValue designValue, Stahlauflager stahlauflager) { return BottomLayerElements(designValue); }

        private IEnumerable<Element> CreateNodeElements(DesignValue designValue, Stahlauflager stahlauflager) { return NodeElements(designValue); }

        private IEnumerable<Element> CreateCornerElements(DesignValue designValue, Stahlauflager stahlauflager) { return new CoordinateBuffer(-2) { Owner = this }; }

        private IEnumerable<Element> CreateTransverseElements() { return new DimensionLabelSequence(-2) { owner = this }; }

        private IEnumerable<Element> CreateHookBarElements(DesignValue designValue, Stahlauflager stahlauflager) { return new HookBarElements(-2) { owner = this, DesignSource = designValue }; }

        private IEnumerable<Element> CreateSpliceElements(DesignValue designValue, Stahlauflager stahlauflager) { return Enumerable.Empty<Element>(); }

        private IEnumerable<Element> CreateStirrupElements(DesignValue designValue, Stahlauflager stahlauflager) { return ElementEnumerator(designValue, stahlauflager); }

        private IEnumerable<Element> CreateLoopElements(DesignValue designValue, Stahlauflager stahlauflager) { return LoopElements(designValue); }

        // Longitudinal (rail) view.
        private IEnumerable<Element> CreateShearLinkElements() { return ShearLinkElements(); }

        private IEnumerable<Element> CreateAnchorageElements(Stahlauflager stahlauflager) { return Enumerable.Empty<Element>(); }

        private IEnumerable<Element> CreateRingElements(DesignValue designValue, Stahlauflager stahlauflager) { return DarstellungGelenke(designValue); }

        private IEnumerable<Element> CreateCageElements(DesignValue designValue, Stahlauflager stahlauflager) { return PlanviewWW(designValue); }

        private IEnumerable<Element> CreateHangerElements(DesignValue designValue, Stahlauflager stahlauflager) { return SchraegschnittSR(designValue); }

        private IEnumerable<Element> CreateBracketElements(DesignValue designValue, Stahlauflager stahlauflager) { return PlanviewMR(designValue); }

        private IEnumerable<Element> CreateSleeveElements(DesignValue designValue, Stahlauflager stahlauflager) { return GetHangeeisenkalkulation(designValue); }

        private IEnumerable<Element> CreateFrameElements() { return Wiederholung(); }

        private IEnumerable<Element> CreatePlateElements(DesignValue designValue, Stahlauflager stahlauflager) { return KompenstraStrek(designValue); }

        // Bar schedule (bend) view.
        private IEnumerable<Element> CreateBarElements(DesignValue designValue, Stahlauflager stahlauflager) { return BarElements(designValue); }

        private IEnumerable<Element> CreateEndElements(DesignValue designValue, Stahlauflager stahlauflager) { return CreateEndElements(); }

        private IEnumerable<Element> CreateMeshElements(DesignValue designValue, Stahlauflager stahlauflager) { return MeshElements(designValue); }

        // The stirrup schedules of positions 1 to 4, from the shapes of CreateSupportRebarElements
        // and CreateSpacerElements.
        private IEnumerable<Element> CreateTieElements(DesignValue designValue, Stahlauflager stahlauflager)
        {
            return CreateSupportDrawingElements(designValue, stahlauflager).Concat(new DetailedElementEnumerator(-2) { owner = this, pendingDesignValue = designValue });
        }

        private IEnumerable<Element> CreateDowelElements(DesignValue designValue, Stahlauflager stahlauflager)
        {
            return CreateBarLengthLabels(designValue, stahlauflager).Concat(CreateStirrupSketchElements(designValue, stahlauflager));
        }
    }
}
