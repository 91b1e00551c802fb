using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Solmelix;
using Solmelix.Base;
using Solmelix.DB682;
using Solmelix.DB682.Geometrie;
using Xunit;

namespace Tests.DB682
{
    /// <summary>The DB682 module as the program creates it in the main window.</summary>
    public class ModulTests
    {
        private static void Run(System.Action<FormMain, SubProject, Solmelix.DB682.Modul> test) => MainWindowSession.Run(ProjectType.DB682, test);

        /// <summary>A new sub-project designs with the default input: three utilisations, all OK.</summary>
        [Fact]
        public void NewSubProjectGivesADesign()
        {
            Run((window, sub, modul) =>
            {
                Assert.Same(modul.UserControl, modul.UserControlDB682);
                Assert.Equal(ResultState.Ok, modul.ResultState);
                Assert.Equal(3, modul.Status.Count);
                Assert.Equal(modul.AnchorPool.SelectedAnchor.ArtComplete, sub.GetString("Material"));
            });
        }

        /// <summary>Geometry out of the anchor's scope puts its message in the status line instead of results.</summary>
        [Fact]
        public void ScopeChecksReportGeometryOutOfScope()
        {
            Run((window, sub, modul) =>
            {
                var d = new PersistDesignData(sub);
                d.ConcreteThickness = 100;
                Assert.Equal(ResultState.Invalid, modul.ResultState);
                Assert.Contains("Bauteildicke", modul.Status.Single().Caption);
                d.ConcreteThickness = 200;
                Assert.Equal(ResultState.Ok, modul.ResultState);

                d.Anchorplate = new SizeD(150, 150);
                Assert.Contains("Ankerplatte", modul.Status.Single().Caption);
                d.Anchorplate = new SizeD(300, 320);

                d.EdgeDistances[0].Infinity = false;
                d.EdgeDistances[0].Value = 30;
                Assert.Contains("Randabstand", modul.Status.Single().Caption);
                d.EdgeDistances[0].Infinity = true;

                d.Spacings = new Spacings(30, 30, 110, 110);
                Assert.Contains("Achsabstand", modul.Status.Single().Caption);
                Assert.Equal(ResultState.Invalid, modul.ResultState);
            });
        }

        /// <summary>ResultState follows the utilisation of a load typed into the screen: Nok above 1.005, Ok up to 9.8 with PrintWithOverload.</summary>
        [Fact]
        public void ResultStateFollowsTheUtilisation()
        {
            Run((window, sub, modul) =>
            {
                modul.UserControlDB682.Inputs["Ng"].EditValue = "60";
                Assert.Equal(ResultState.Nok, modul.ResultState);

                var d = new PersistDesignData(sub);
                window.SetPrintWithOverload(true);
                d.ConcreteClass = ConcreteClass.C25_30;
                Assert.Equal(ResultState.Ok, modul.ResultState);

                window.SetPrintWithOverload(false);
                d.ConcreteClass = ConcreteClass.C20_25;
                Assert.Equal(ResultState.Nok, modul.ResultState);
            });
        }

        /// <summary>The part list holds the sub-project's count times the anchors per plate.</summary>
        [Fact]
        public void PartListCountsTheAnchors()
        {
            Run((window, sub, modul) =>
            {
                sub.CountParts = 3;
                var part = modul.GetPartList().Single().Single();
                Assert.Equal(18, part.Count);
                Assert.Equal(modul.AnchorPool.SelectedAnchor.BestellNr, part.OderNumber);
            });
        }

        /// <summary>With a free edge on cracked concrete the report prints the default and each of the ribbon's edge-reinforcement options.</summary>
        [Fact]
        public void EachEdgeReinforcementPrints()
        {
            Run((window, sub, modul) =>
            {
                var d = new PersistDesignData(sub);
                d.EdgeDistances[1].Infinity = false;
                d.EdgeDistances[1].Value = 150;
                Assert.NotNull(window.PrintSelected());
                foreach (var edge in new[] { ReinforcmentEdge.DistanceTopBottom, ReinforcmentEdge.LessCloseToBearingPlateEdge, ReinforcmentEdge.CloseToBearingPlateEdge })
                {
                    d.ReinforcmentEdge = edge;
                    Assert.NotNull(window.PrintSelected());
                }
            });
        }

        /// <summary>An option chosen from a drop-down of grouped options releases the one chosen before.</summary>
        [Fact]
        public void GroupedOptionsReleaseEachOther()
        {
            Run((window, sub, modul) =>
            {
                var menus = modul.RibbonPages.Single().Groups.SelectMany(g => g.ItemLinks).Select(l => l.Item).OfType<DevExpress.XtraBars.BarButtonItem>()
                    .Select(i => i.DropDownControl).OfType<DevExpress.XtraBars.PopupMenu>();
                foreach (var options in menus.Select(m => m.ItemLinks.Select(l => (DevExpress.XtraBars.BarButtonItem)l.Item).ToList()).Where(o => o[0].GroupIndex != 0))
                    foreach (var option in options.Concat(options))
                    {
                        option.PerformClick();
                        Assert.Equal(new[] { option }, options.Where(o => o.Down));
                    }
            });
        }

        /// <summary>A layout chosen after a spacing was typed takes that layout's spacings: the group sits centred.</summary>
        [Fact]
        public void LayoutChoiceCentresTheGroupAgain()
        {
            Run((window, sub, modul) =>
            {
                modul.UserControlDB682.Inputs["S1X"].EditValue = "180";
                var gallery = modul.RibbonPages.Single().Groups.SelectMany(g => g.ItemLinks).Select(l => l.Item).OfType<DevExpress.XtraBars.BarButtonItem>()
                    .Select(i => i.DropDownControl).OfType<DevExpress.XtraBars.Ribbon.GalleryDropDown>().Single();
                gallery.PerformItemClick(gallery.Gallery.Groups[0].Items[1]);
                var design = new DesignData(sub);
                Assert.Equal(design.Anchorplate.Width / 2, design.AnchorPositions.Average(p => p.X), 6);
            });
        }

        /// <summary>An INI exchange file fills a new sub-project.</summary>
        [Fact]
        public void IniImportFillsTheSubProject()
        {
            var file = Path.Combine(Path.GetTempPath(), "plate12.ini");
            File.WriteAllText(file, string.Join("\n",
                "[Price.Position]", "=P7",
                "[Price.AttributesCount]", "=2",
                "[Price.Attributes]", "a0=rot", "a1=blau",
                "[Price.AnchorDesignation]", "=ZD M10/90",
                "[Price.ConstructionArt]", "=Stahl",
                "[Price.ConcreteState]", "=0",
                "[Price.EdgeDist1]", "=120", "[Price.EdgeDistInf1]", "=0",
                "[Price.Thickness]", "=250",
                "[Price.Plate.Kind]", "=4", "[Price.Plate.Type]", "=1",
                "[Price.Plate.Width]", "=220", "[Price.Plate.Heigth]", "=240",
                "[Price.Plate.SpacingsX1]", "=120", "[Price.Plate.SpacingsY1]", "=130",
                "[Price.IsDesignLoads]", "=0",
                "[Price.Load_a.Ng]", "=12,5", "[Price.Load_a.SignNg]", "=+",
                "[Price.Load_r.Qpx]", "=4", "[Price.Load_r.SignQpx]", "=+",
                "[Price.ConcreteClass]", "=4",
                "[Price.Zwischenschicht]", "=0"));
            Run((window, sub, modul) =>
            {
                var imported = window.ImportSubProject(modul, file);
                Assert.Same(imported, window.Project.SelectedSubProject);
                Assert.Equal("P7", imported.Position);
                Assert.Equal("plate12", imported.Description);
                Assert.Equal("rot\nblau\n", imported.Comment);
                Assert.Equal("ZD M10/90 Stahl", imported.GetString("Material"));

                var d = new DesignData(imported);
                Assert.Equal(ConcreteState.Uncracked, d.ConcreteState);
                Assert.False(d.EdgeDistances[0].Infinity);
                Assert.Equal(120, d.EdgeDistances[0].Value);
                Assert.Equal(250, d.ConcreteThickness);
                Assert.Equal(4, d.AnchorCount);
                Assert.Equal(220, d.Anchorplate.Width);
                Assert.Equal(new Spacings(120, 0, 130, 0), d.Spacings);
                Assert.Equal(12.5, d.Loads.Ng);
                Assert.Equal(4, d.Loads.Qpx);
                Assert.Equal(ConcreteClass.C30_37, d.ConcreteClass);
                Assert.False(d.Zwischenschicht);
            });
            File.Delete(file);
        }
    }
}
