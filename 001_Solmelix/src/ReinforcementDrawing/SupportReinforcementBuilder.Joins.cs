/*
 * Joins the builder's call chains to the bodies that build each piece: the chains
 * (CreateHookElements, CreateBearingElements, CreateRailElements, BendElements and the schedule
 * sequences) call the pieces under other names than the bodies carry. The accessors hand on the
 * builder's own Section, Calculation and Translation.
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

        private IEnumerable<Element> CreateSupportRebarElements(DesignValue designValue, Stahlauflager stahlauflager) { return Enumerable.Empty<Element>(); }

        private IEnumerable<Element> CreateSpacerElements() { return Enumerable.Empty<Element>(); }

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

        // The stirrup schedules of positions 1 to 4 (CreateSupportDrawingElements,
        // DetailedElementEnumerator) copy stirrup shapes of at least four points that no piece
        // builds, so the schedule has no tie sequence.
        private IEnumerable<Element> CreateTieElements(DesignValue designValue, Stahlauflager stahlauflager) { return Enumerable.Empty<Element>(); }

        private IEnumerable<Element> CreateDowelElements(DesignValue designValue, Stahlauflager stahlauflager)
        {
            return CreateBarLengthLabels(designValue, stahlauflager).Concat(CreateStirrupSketchElements(designValue, stahlauflager));
        }
    }
}
