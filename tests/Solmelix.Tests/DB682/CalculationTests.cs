using System;
using System.Linq;
using Solmelix.Base;
using Solmelix.DB682;
using Solmelix.DB682.Anchors;
using Solmelix.DB682.Design;
using Solmelix.DB682.Geometrie;
using Xunit;

namespace Tests.DB682
{
    /// <summary>
    /// The anchor design as the module runs it: design data from a sub-project, one Calculation
    /// per anchor, one Lastkombination per design load (Modul.CreateCalculation).
    /// </summary>
    public class CalculationTests
    {
        private static readonly AnchorPool Pool = new AnchorPool();

        private static PersistDesignData Input(Types.Anchorplate type, Action<PersistDesignData> set = null)
        {
            var sub = new SubProject(new Project(), ProjectType.DB682);
            sub.SetValue("Type", type);
            var d = new PersistDesignData(sub);
            d.Loads.IsDesignLoads = true;
            d.Loads.Ng = 0;
            d.Loads.Qgx = 0;
            set?.Invoke(d);
            return d;
        }

        private static DataEtag Design(PersistDesignData d, string anchor = "ZD M8/100 Stahl")
        {
            var calculation = Solmelix.DB682.Modul.CreateCalculation(new DesignData(d.SubProject), Pool.FindAnchorByArtNr(anchor));
            Assert.False(calculation.IterationAbgebrochen);
            return calculation.ResultSet.GetDataEtag().Single();
        }

        private static double Beta(DataEtag data, Ergebnis ergebnis) => data.Einzelergebnis[(int)ergebnis];

        /// <summary>
        /// Single anchor M8, hef 100, uncracked C20/25 (the table's factor √1.48), N = 10 kN, far
        /// from all edges: steel 10/(29.3/1.5) = 0.512; pull-out 10/(25·√1.48/1.5) = 0.493; cone
        /// N0Rk,c = 10.1·√25·100^1.5/1000·√1.48 = 61.44 kN, ψre = 0.5 + 100/200 = 1, so
        /// 10/(61.44/1.5) = 0.244; no splitting check (h = 2 hef, no edge near).
        /// </summary>
        [Fact]
        public void SingleAnchorUnderTensionMatchesTheHandCalculation()
        {
            var data = Design(Input(Types.Anchorplate.SinglePlate, d => { d.ConcreteState = ConcreteState.Uncracked; d.Loads.Ng = 10; }));

            Assert.Equal(10, data.Ze_max, 6);
            Assert.Equal(10 / (29.3 / 1.5), Beta(data, Ergebnis.Beta_N_s), 4);
            Assert.Equal(10 / (25 * Math.Sqrt(1.48) / 1.5), Beta(data, Ergebnis.Beta_N_p), 4);
            Assert.Equal(61.436, data.Nrkc, 2);
            Assert.Equal(10 / (61.436 / 1.5), Beta(data, Ergebnis.Beta_N_c), 3);
            Assert.Equal(0, Beta(data, Ergebnis.Beta_Nsp));
            Assert.Equal(data.Beta(Ergebnis.Beta_N_c), Beta(data, Ergebnis.Beta_N_c), 9);
            Assert.False(data.Berechne_Versagensart_Querlast);
        }

        /// <summary>
        /// Shear alone: steel 5/(14.6/1.25); pry-out k·NRk,c = 2·61.44 with γ 1.5; with tension
        /// as well the interaction is βN + βV against 1.2.
        /// </summary>
        [Fact]
        public void SingleAnchorUnderShearAndInteraction()
        {
            var data = Design(Input(Types.Anchorplate.SinglePlate, d => { d.ConcreteState = ConcreteState.Uncracked; d.Loads.Qgx = 5; }));
            Assert.Equal(5, data.Ve_max, 6);
            Assert.Equal(5 / (14.6 / 1.25), Beta(data, Ergebnis.Beta_V_s), 4);
            Assert.Equal(5 / (2 * 61.436 / 1.5), Beta(data, Ergebnis.Beta_Pry), 3);
            Assert.Equal(0, Beta(data, Ergebnis.Interaktion));

            data = Design(Input(Types.Anchorplate.SinglePlate, d => { d.ConcreteState = ConcreteState.Uncracked; d.Loads.Qgx = 5; d.Loads.Ng = 10; }));
            double betaN = 10 / (29.3 / 1.5), betaV = 5 / (14.6 / 1.25);
            Assert.Equal(betaN + betaV, data.BetaNV, 4);
            Assert.Equal(betaN + betaV, data.Beta(Ergebnis.Interaktion), 4);

            // compression on the anchor without plate: no tension, no tension proofs
            data = Design(Input(Types.Anchorplate.SinglePlate, d => { d.Loads.Qgx = 5; d.Loads.Ng = -10; }));
            Assert.Equal(0, data.Ze_max);
            Assert.Equal(Duebelbeanspruchung.Biegung, data.Duebelbeanspruchung);
            Assert.Equal(0, Beta(data, Ergebnis.Interaktion));
        }

        /// <summary>Tension utilisations of a single anchor follow load, concrete, edge and embedment.</summary>
        [Fact]
        public void SingleAnchorUtilisationsMoveTheRightWay()
        {
            Func<Action<PersistDesignData>, string, DataEtag> run = (set, anchor) =>
                Design(Input(Types.Anchorplate.SinglePlate, d => { d.Loads.Ng = 8; set(d); }), anchor);
            const string hef100 = "ZD M8/100 Stahl", hef80 = "ZD M8/80 Stahl";
            double basis = Beta(run(d => { }, hef100), Ergebnis.Beta_N_c);

            Assert.True(Beta(run(d => d.Loads.Ng = 12, hef100), Ergebnis.Beta_N_c) > basis);
            Assert.True(Beta(run(d => d.ConcreteClass = ConcreteClass.C35_45, hef100), Ergebnis.Beta_N_c) < basis);
            Assert.True(Beta(run(d => d.ConcreteState = ConcreteState.Uncracked, hef100), Ergebnis.Beta_N_c) < basis);
            Assert.True(Beta(run(d => { d.EdgeDistances[0].Infinity = false; d.EdgeDistances[0].Value = 80; }, hef100), Ergebnis.Beta_N_c) > basis);
            Assert.True(Beta(run(d => { }, hef80), Ergebnis.Beta_N_c) > basis);
            // a near edge brings the splitting check
            Assert.True(Beta(run(d => { d.EdgeDistances[0].Infinity = false; d.EdgeDistances[0].Value = 80; }, hef100), Ergebnis.Beta_Nsp) > 0);
        }

        /// <summary>
        /// Shear towards a near edge (Qx &lt; 0 acts towards edge 1, on the left): concrete edge failure governs
        /// more the nearer the edge, less for uncracked concrete and for a stronger class.
        /// </summary>
        [Fact]
        public void ConcreteEdgeFailureFollowsEdgeDistanceAndConcrete()
        {
            Func<double, Action<PersistDesignData>, DataEtag> run = (edge, set) =>
                Design(Input(Types.Anchorplate.SinglePlate, d =>
                {
                    d.Loads.Qgx = -4;
                    d.EdgeDistances[0].Infinity = false;
                    d.EdgeDistances[0].Value = edge;
                    set(d);
                }));
            // hand check, cracked, class index 2 (fck,cube 37 as in the table), d = 10, lf = min(100, 8d) = 80,
            // c1 = 80: α = 0.1, β = 0.1·(10/80)^0.2; V0Rk,c = 1.7·10^α·80^β·√37·80^1.5/1000 = 12.44 kN;
            // Ac,V = 2·1.5c1·1.5c1 = A0c,V, ψh,V = 1, ψucr,V = 1: β = 4/(12.44/1.5) = 0.482
            var near = run(80, d => { });
            Assert.Equal(1, near.Bemessungsdaten.Massgebender_Rand_Querlast);
            Assert.Equal(4, near.Demand(Ergebnis.Beta_V_c), 6);
            Assert.Equal(12.4378, near.Vorkc, 3);
            Assert.Equal(1, near.Bemessungsdaten.Acv_Aocv_Rand[0], 6);
            Assert.Equal(4 / (12.4378 / 1.5), near.BetaVc, 3);
            double basis = Beta(near, Ergebnis.Beta_V_c);
            Assert.True(basis > 0);
            Assert.True(Beta(run(60, d => { }), Ergebnis.Beta_V_c) > basis);
            Assert.True(Beta(run(150, d => { }), Ergebnis.Beta_V_c) < basis);
            Assert.True(Beta(run(80, d => d.ConcreteState = ConcreteState.Uncracked), Ergebnis.Beta_V_c) < basis);
            Assert.True(Beta(run(80, d => d.ConcreteClass = ConcreteClass.C50_60), Ergebnis.Beta_V_c) < basis);
            // shear away from the edge or along it leaves it unloaded
            Assert.Equal(0, Beta(run(80, d => d.Loads.Qgx = 4), Ergebnis.Beta_V_c));
            Assert.Equal(0, Beta(run(80, d => { d.Loads.Qgx = 0; d.Loads.Qgy = -4; }), Ergebnis.Beta_V_c));
        }

        /// <summary>
        /// Edge 1, non-rectangular layout: anchors 1 and 4 sit at the edge (coordinates 0 and 100),
        /// anchors 2 and 3 between them (20 and 90), each with a shear of -1 towards the edge. Each
        /// inner anchor splits its share between its own nearest edge anchors in inverse proportion
        /// to distance: anchor 1 gets 1 + 0.8 + 0.1, anchor 4 gets 1 + 0.2 + 0.9.
        /// </summary>
        [Fact]
        public void ShearOfInnerAnchorsGoesToTheirOwnNearestEdgeAnchors()
        {
            var along = new double[10];
            along[0] = 0; along[1] = 20; along[2] = 90; along[3] = 100;
            var v = new double[10];
            for (int i = 0; i < 4; i++) v[i] = -1;
            var groups = new[] { 1, 0, 0, 0 };
            var perGroup = new[] { new[] { 2 }, new int[1], new int[1], new int[1] };
            var numbers = new[] { new[] { new[] { 1, 4 } }, new[] { new int[2] }, new[] { new int[2] }, new[] { new int[2] } };
            var vRand = new double[10];

            DuebelKennwerte.CalculateShearForceAnchorsClosedToEdge(1, 4, false, along, v, new double[10], groups, perGroup, numbers, ref vRand);

            Assert.Equal(-1.9, vRand[0], 6);
            Assert.Equal(-2.1, vRand[3], 6);
        }

        /// <summary>
        /// Four anchors on a plate: centric tension is shared equally; a bending moment puts one
        /// row in tension and the concrete under the other edge in compression, and raises the
        /// steel and cone utilisations; torsion raises the anchor shear.
        /// </summary>
        [Fact]
        public void FourAnchorPlateUnderTensionShearAndBending()
        {
            Action<PersistDesignData> plate = d =>
            {
                d.Anchorplate = new SizeD(200, 210);
                d.Spacings = new Spacings(100, 0, 110, 0);
                d.ConcreteThickness = 250;
            };
            var tension = Design(Input(Types.Anchorplate.FixtureYPlate, d => { plate(d); d.Loads.Ng = 20; }));
            Assert.All(tension.Ze.Take(4), z => Assert.Equal(5, z, 6));
            Assert.Equal(20, tension.Ze_sum, 6);
            // hand check: one group, Ac,N = (100 + 300)·(110 + 300), A0c,N = 300², cracked C20/25
            // N0Rk,c = 7.2·√25·100^1.5/1000·√1.48 = 43.80 kN, ψ all 1: NRk,c = 79.81 kN, β = 0.376
            Assert.Equal(1, tension.Bemessungsdaten3.AnzahlGruppenBetonbruch);
            Assert.Equal(164000, tension.Acn, 6);
            Assert.Equal(90000, tension.Aocn, 6);
            Assert.Equal(7.2 * 5 * Math.Sqrt(1.48) * 164000 / 90000, tension.Nrkc, 6);
            Assert.Equal(20 / (7.2 * 5 * Math.Sqrt(1.48) * 164000 / 90000 / 1.5), tension.BetaNc, 6);

            var bending = Design(Input(Types.Anchorplate.FixtureYPlate, d => { plate(d); d.Loads.Ng = 20; d.Loads.Mgx = 3; }));
            Assert.Equal(2, bending.Ze.Take(4).Count(z => z > 5));
            Assert.True(bending.Ze_max > tension.Ze_max);
            Assert.True(bending.Bemessungsdaten3.AnzahlPunkteDruckzone >= 3);
            Assert.True(Beta(bending, Ergebnis.Beta_N_s) > Beta(tension, Ergebnis.Beta_N_s));
            Assert.True(Beta(bending, Ergebnis.Beta_N_c) > Beta(tension, Ergebnis.Beta_N_c));
            // with a compression zone the anchors carry more than N
            Assert.True(bending.Ze.Take(4).Sum() > 20);

            // pure bending: the concrete takes the compression near the upper plate edge, the
            // lower row carries more tension than the upper
            var pureBending = Design(Input(Types.Anchorplate.FixtureYPlate, d => { plate(d); d.Loads.Mgx = 3; }));
            Assert.True(pureBending.Ze[3] > pureBending.Ze[0]);
            Assert.Equal(pureBending.Ze[0], pureBending.Ze[1], 6);
            Assert.True(pureBending.Bemessungsdaten3.AnzahlPunkteDruckzone >= 3);
            Assert.True(pureBending.Sigb > 0);

            var shear = Design(Input(Types.Anchorplate.FixtureYPlate, d => { plate(d); d.Loads.Qgx = 8; }));
            Assert.All(shear.Ve.Take(4), v => Assert.Equal(2, v, 6));
            var torsion = Design(Input(Types.Anchorplate.FixtureYPlate, d => { plate(d); d.Loads.Qgx = 8; d.Loads.Mgz = 0.5; }));
            Assert.True(torsion.Ve_max > shear.Ve_max);
            Assert.True(Beta(torsion, Ergebnis.Beta_V_s) > Beta(shear, Ergebnis.Beta_V_s));

            var compression = Design(Input(Types.Anchorplate.FixtureYPlate, d => { plate(d); d.Loads.Ng = -20; }));
            Assert.Equal(0, compression.Ze_max);
            Assert.Equal(Duebelbeanspruchung.Biegung, compression.Duebelbeanspruchung);
        }

        /// <summary>The plate's tension utilisations follow load, concrete, cracking, edge and embedment.</summary>
        [Fact]
        public void FourAnchorPlateUtilisationsMoveTheRightWay()
        {
            Func<Action<PersistDesignData>, string, DataEtag> run = (set, anchor) =>
                Design(Input(Types.Anchorplate.FixtureYPlate, d =>
                {
                    d.Anchorplate = new SizeD(200, 210);
                    d.Spacings = new Spacings(100, 0, 110, 0);
                    d.Loads.Ng = 16;
                    d.Loads.Mgy = 1;
                    d.Loads.Qgx = 6;
                    set(d);
                }), anchor);
            const string hef100 = "ZD M8/100 Stahl", hef80 = "ZD M8/80 Stahl";
            var basis = run(d => { }, hef100);
            Func<DataEtag, double> cone = data => Beta(data, Ergebnis.Beta_N_c);
            Func<DataEtag, double> pry = data => Beta(data, Ergebnis.Beta_Pry);

            Assert.True(cone(run(d => d.Loads.Ng = 24, hef100)) > cone(basis));
            Assert.True(cone(run(d => d.ConcreteClass = ConcreteClass.C30_37, hef100)) < cone(basis));
            Assert.True(cone(run(d => d.ConcreteState = ConcreteState.Uncracked, hef100)) < cone(basis));
            Assert.True(cone(run(d => { d.EdgeDistances[2].Infinity = false; d.EdgeDistances[2].Value = 70; }, hef100)) > cone(basis));
            Assert.True(cone(run(d => { }, hef80)) > cone(basis));
            Assert.True(pry(run(d => d.Loads.Qgx = 9, hef100)) > pry(basis));
            Assert.True(pry(run(d => { }, hef80)) > pry(basis));
            Assert.True(basis.BetaNV > 0);
        }

        /// <summary>
        /// With an intermediate layer the anchor is checked for shear with lever arm in every load
        /// combination that has shear, also after one without (the switch is reset per combination).
        /// </summary>
        [Fact]
        public void LeverArmStaysOnForLaterCombinations()
        {
            var d = Input(Types.Anchorplate.SinglePlate, x => { x.Zwischenschicht = true; x.Hebelarm = 10; });
            d.Loads.IsDesignLoads = false;
            d.Loads.Ng = 2; d.Loads.Qgx = 0; d.Loads.Np = 0; d.Loads.Qpx = 0;
            var calculation = new Calculation(new DesignData(d.SubProject), Pool.SelectedAnchor);
            calculation.Lastkombination(new Solmelix.DB682.Base.Loads.DesignLoad { N = 2 });
            calculation.Lastkombination(new Solmelix.DB682.Base.Loads.DesignLoad { N = 2, Qx = 3 });
            var second = calculation.ResultSet.GetDataEtag().Last();
            Assert.True(second.Biegung_des_Duebels);
            // αM·MRk,s·(1 − NSd/NRd,s)/l with l = 10 + 8/2
            Assert.Equal(30 * (1 - 2 / (29.3 / 1.5)) / 14, second.Vrks_Biegung, 6);
            Assert.Equal(3 / (second.Vrks_Biegung / 1.25), Beta(second, Ergebnis.Beta_V_s), 6);
        }

        /// <summary>The largest interaction of all load combinations is reported, not the last.</summary>
        [Fact]
        public void MaxInteractionIsTheLargest()
        {
            var d = Input(Types.Anchorplate.SinglePlate);
            var calculation = new Calculation(new DesignData(d.SubProject), Pool.SelectedAnchor);
            calculation.Lastkombination(new Solmelix.DB682.Base.Loads.DesignLoad { N = 8, Qx = 4 });
            calculation.Lastkombination(new Solmelix.DB682.Base.Loads.DesignLoad { N = 2, Qx = 1 });
            var first = calculation.ResultSet.GetDataEtag().First();
            Assert.True(calculation.GetMaxInteraction(out double max, out string _));
            Assert.Equal(first.BetaNV / 1.2, max, 9);
            Assert.Same(first, calculation.ResultSet.GetMaxInteraction(out max, out Ergebnis _));
        }
    }
}
