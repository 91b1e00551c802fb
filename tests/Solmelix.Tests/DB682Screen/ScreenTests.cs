using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Solmelix;
using Solmelix.Base;
using Solmelix.DB682;
using Solmelix.DB682.Geometrie;
using Xunit;
using Modul = Solmelix.DB682.Modul;

namespace Tests.DB682Screen
{
    /// <summary>The DB682 screen and ribbon as the main window shows them for a selected DB682 sub-project.</summary>
    public class ScreenTests
    {
        private static void Run(System.Action<FormMain, SubProject, Solmelix.DB682.Modul> test) => MainWindowSession.Run(ProjectType.DB682, test);

        /// <summary>The items of the module's ribbon page, drop-down menus included, in their order.</summary>
        private static List<BarItem> Items(Solmelix.DB682.Modul modul)
        {
            var items = new List<BarItem>();
            foreach (var group in modul.RibbonPages.Single().Groups)
            {
                foreach (var link in group.ItemLinks)
                {
                    items.Add(link.Item);
                    var menu = (link.Item as BarButtonItem)?.DropDownControl as PopupMenu;
                    if (menu != null) items.AddRange(menu.ItemLinks.Select(l => l.Item));
                }
            }
            return items;
        }

        private static BarButtonItem Button(Solmelix.DB682.Modul modul, long textId)
        {
            var caption = modul.Translation.GetText(textId);
            // A drop-down button shows the caption of its chosen entry, so the entry itself is taken first.
            return Items(modul).OfType<BarButtonItem>().OrderBy(i => i.ButtonStyle == BarButtonStyle.DropDown).First(i => i.Caption == caption);
        }

        private static BarEditItem Editor(Solmelix.DB682.Modul modul, long textId)
        {
            var caption = modul.Translation.GetText(textId);
            return Items(modul).OfType<BarEditItem>().First(i => i.Caption == caption);
        }

        /// <summary>The module's ribbon page is the form's design page and is merged into the main window's ribbon.</summary>
        [Fact]
        public void RibbonPageIsMergedIntoTheMainWindow()
        {
            Run((window, sub, modul) =>
            {
                var page = modul.RibbonPages.Single();
                Assert.Equal(modul.Translation.GetText(17321), page.Text);
                Assert.Contains(page, window.Ribbon.Pages);
                Assert.Same(modul.UserControlDB682.PageStart, modul.UserControlDB682.xtraTabControlDB682.SelectedTabPage);
            });
        }

        /// <summary>Concrete class, state and reinforcement chosen in the ribbon are stored and rerun the design.</summary>
        [Fact]
        public void ConcreteChoicesWriteTheSubProject()
        {
            Run((window, sub, modul) =>
            {
                Editor(modul, 8824).EditValue = ConcreteClass.C50_60;
                Assert.Equal(ConcreteClass.C50_60, new DesignData(sub).ConcreteClass);
                Editor(modul, 17300).EditValue = ConcreteState.Uncracked;
                Assert.Equal(ConcreteState.Uncracked, new DesignData(sub).ConcreteState);
                Editor(modul, 8805).EditValue = ReinforcmentSpacing.Reduced;
                Assert.Equal(ReinforcmentSpacing.Reduced, new DesignData(sub).Reinforcment);
                Assert.Equal(ResultState.Ok, modul.ResultState);

                // Heavy load with the weakest concrete: the result follows to Nok.
                new PersistDesignData(sub).Loads.Ng = 80;
                Editor(modul, 8824).EditValue = ConcreteClass.C12_15;
                Assert.Equal(ResultState.Nok, modul.ResultState);
            });
        }

        /// <summary>Rotate turns the plate: width and height swap and the rotation advances.</summary>
        [Fact]
        public void RotateTurnsThePlate()
        {
            Run((window, sub, modul) =>
            {
                var before = new DesignData(sub);
                Button(modul, 17320).PerformClick();
                var after = new DesignData(sub);
                Assert.Equal(before.Anchorplate.Width, after.Anchorplate.Height);
                Assert.Equal(before.Anchorplate.Height, after.Anchorplate.Width);
                Assert.Equal(Types.NextClockwise(before.Rotation), after.Rotation);
            });
        }

        /// <summary>The value the sub-project stored last, under whatever key the ribbon writes it.</summary>
        private static object LastStored(SubProject sub)
        {
            return sub.GetObject(sub.Keys.Last());
        }

        /// <summary>Every value written to the sub-project while the action runs, in order.</summary>
        private static List<object> Writes(SubProject sub, System.Action action)
        {
            var writes = new List<object>();
            System.ComponentModel.PropertyChangedEventHandler record = (s, e) => writes.Add(sub.GetObject(e.PropertyName));
            sub.PropertyChanged += record;
            action();
            sub.PropertyChanged -= record;
            return writes;
        }

        /// <summary>The intermediate layer buttons switch the layer on and off, the menu ticks the choice and shows the
        /// thickness with the layer; the thickness typed there is the design's lever arm.</summary>
        [Fact]
        public void IntermediateLayerAndItsThickness()
        {
            Run((window, sub, modul) =>
            {
                var thickness = Items(modul).OfType<BarEditItem>().Single(i => i.EditValue is int);
                Button(modul, 17322).PerformClick();
                Assert.True(new DesignData(sub).Zwischenschicht);
                Assert.True(Button(modul, 17322).Down);
                Assert.Equal(BarItemVisibility.Always, thickness.Visibility);
                thickness.EditValue = 25;
                Assert.Equal(25, new DesignData(sub).Hebelarm);

                Button(modul, 17323).PerformClick();
                Assert.False(new DesignData(sub).Zwischenschicht);
                Assert.True(Button(modul, 17323).Down);
                Assert.Equal(BarItemVisibility.Never, thickness.Visibility);
            });
        }

        /// <summary>The free-edge buttons store their pressed state and keep it when the ribbon is refreshed; the load
        /// buttons store design (true) or characteristic (false), which the design then uses.</summary>
        [Fact]
        public void FreeEdgesAndLoadKindAreStored()
        {
            Run((window, sub, modul) =>
            {
                foreach (var id in new long[] { 17308, 17309, 17310, 17311 })
                {
                    // A click presses the button; the refresh that follows keeps it pressed.
                    var edge = Button(modul, id);
                    Assert.False(edge.Down);
                    Assert.Equal(new object[] { true }, Writes(sub, () => edge.PerformClick()));
                    Assert.True(edge.Down);
                }
                Assert.True(new DesignData(sub).Loads.IsDesignLoads);
                Assert.Equal(new object[] { false }, Writes(sub, () => Button(modul, 17589).PerformClick()));
                Assert.False(new DesignData(sub).Loads.IsDesignLoads);
                Assert.True(Button(modul, 17589).Down);
                Assert.Equal(new object[] { true }, Writes(sub, () => Button(modul, 17587).PerformClick()));
                Assert.True(new DesignData(sub).Loads.IsDesignLoads);
            });
        }

        /// <summary>A load typed into the screen is stored and the design follows: a large tension fails it.</summary>
        [Fact]
        public void LoadValuesFromTheScreen()
        {
            Run((window, sub, modul) =>
            {
                var inputs = modul.UserControlDB682.Inputs;
                inputs["Qgx"].EditValue = "3";
                Assert.Equal(3, new DesignData(sub).Loads.Qgx);
                // the refresh that follows leaves a value being typed as it is
                inputs["Qgx"].EditValue = "3.";
                Assert.Equal("3.", inputs["Qgx"].EditValue);
                Assert.Equal(ResultState.Ok, modul.ResultState);
                inputs["Ng"].EditValue = "80";
                Assert.Equal(80, new DesignData(sub).Loads.Ng);
                Assert.Equal(ResultState.Nok, modul.ResultState);
                new PersistDesignData(sub).Loads.Ng = 6;
                Assert.Equal("6", inputs["Ng"].EditValue);
            });
        }

        /// <summary>Family, material and anchor lists show the selected anchor; the anchor chosen in any of them becomes
        /// the module's selected anchor (the one design, status and view use) and the sub-project's material.</summary>
        [Fact]
        public void AnchorListsShowAndSelectTheAnchor()
        {
            Run((window, sub, modul) =>
            {
                var editors = Items(modul).OfType<BarEditItem>().Where(i => i.EditValue is Solmelix.DB682.Anchors.Anchor).ToList();
                Assert.Equal(3, editors.Count);
                Assert.All(editors, i => Assert.Same(modul.AnchorPool.SelectedAnchor, i.EditValue));

                var others = modul.AnchorPool.Anchors.Where(a => a != modul.AnchorPool.SelectedAnchor).ToList();
                for (int i = 0; i < editors.Count; i++)
                {
                    editors[i].EditValue = others[i];
                    Assert.Same(others[i], modul.AnchorPool.SelectedAnchor);
                    Assert.Equal(others[i].ArtComplete, sub.GetString("Material"));
                    Assert.All(editors, e => Assert.Same(others[i], e.EditValue));
                }
            });
        }

        /// <summary>A free edge chosen in the ribbon is finite in the design at the distance typed into the screen:
        /// the default shear (Qx &gt; 0, towards the right edge) then loads it.</summary>
        [Fact]
        public void FreeEdgeWithItsDistanceReachesTheDesign()
        {
            Run((window, sub, modul) =>
            {
                Button(modul, 17309).PerformClick();
                modul.UserControlDB682.Inputs["c3"].EditValue = "90";
                var design = new DesignData(sub);
                Assert.False(design.EdgeDistances[2].Infinity);
                Assert.Equal(90, design.EdgeDistances[2].Value);
                var data = Modul.CreateCalculation(design, modul.AnchorPool.SelectedAnchor).ResultSet.GetDataEtag().First();
                Assert.Equal(3, data.Bemessungsdaten.Massgebender_Rand_Querlast);
                Assert.True(data.BetaVc > 0);

                Button(modul, 17309).PerformClick();
                Assert.True(new DesignData(sub).EdgeDistances[2].Infinity);
            });
        }

        /// <summary>Every plate layout puts its anchor group in the middle of the plate; spacings typed into the screen reach the design.</summary>
        [Fact]
        public void AnchorGroupSitsCentredAndTakesTheTypedSpacings()
        {
            Run((window, sub, modul) =>
            {
                var gallery = (GalleryDropDown)Button(modul, 17319).DropDownControl;
                // the first layout, the single anchor, stands without a plate
                foreach (var item in gallery.Gallery.Groups[0].Items.Skip(1).ToList())
                {
                    gallery.PerformItemClick(item);
                    var d = new DesignData(sub);
                    Assert.Equal(d.Anchorplate.Width / 2, d.AnchorPositions.Average(p => p.X), 6);
                    Assert.Equal(d.Anchorplate.Height / 2, d.AnchorPositions.Average(p => p.Y), 6);
                }
                var inputs = modul.UserControlDB682.Inputs;
                inputs["S1X"].EditValue = "120";
                inputs["S2Y"].EditValue = "90";
                Assert.Equal(new Spacings(120, 100, 110, 90), new DesignData(sub).Spacings);
            });
        }

        /// <summary>The two entries of the reinforcement list reach the design apart: the DIN (dense) one sets ψre,N to 1,
        /// the standard one leaves 0.5 + hef/200 for the default anchor (hef 80).</summary>
        [Fact]
        public void ReinforcementEntriesGiveTheDesignTheirFactor()
        {
            Run((window, sub, modul) =>
            {
                var editor = Editor(modul, 8805);
                var psiren = ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)editor.Edit).Items.Select(entry =>
                {
                    editor.EditValue = entry.Value;
                    return Modul.CreateCalculation(new DesignData(sub), modul.AnchorPool.SelectedAnchor).ResultSet.GetDataEtag().First().Bemessungsdaten.Psiren;
                }).ToList();
                Assert.Equal(new[] { 0.9, 1.0 }, psiren);
            });
        }

        /// <summary>On cracked concrete with a free edge, the edge-reinforcement drop-down checks the option the sub-project stores.</summary>
        [Fact]
        public void EdgeReinforcementMenuShowsTheStoredOption()
        {
            Run((window, sub, modul) =>
            {
                var options = Items(modul).OfType<BarButtonItem>().Select(i => i.DropDownControl).OfType<PopupMenu>()
                    .Select(m => m.ItemLinks.Select(l => (BarButtonItem)l.Item).ToList()).Single(o => o.Count == 3 && o[0].GroupIndex != 0);
                var d = new PersistDesignData(sub);
                d.ConcreteState = ConcreteState.Cracked;
                d.EdgeDistances[1].Infinity = false;
                d.EdgeDistances[1].Value = 150;
                // menu order: close to the bearing plate, less close, top and bottom
                var edges = new[] { ReinforcmentEdge.CloseToBearingPlateEdge, ReinforcmentEdge.LessCloseToBearingPlateEdge, ReinforcmentEdge.DistanceTopBottom };
                foreach (var i in new[] { 2, 1, 0 })
                {
                    d.ReinforcmentEdge = edges[i];
                    Assert.Equal(new[] { options[i] }, options.Where(o => o.Down));
                }
            });
        }

        /// <summary>The plate layouts of the gallery each set the design's plate type, and the gallery checks it.</summary>
        [Fact]
        public void PlateLayoutsAreStored()
        {
            Run((window, sub, modul) =>
            {
                var gallery = (GalleryDropDown)Button(modul, 17319).DropDownControl;
                var stored = new List<object>();
                foreach (var item in gallery.Gallery.Groups[0].Items.ToList())
                {
                    gallery.PerformItemClick(item);
                    stored.Add(new DesignData(sub).Type);
                    // The refreshed ribbon checks the stored layout.
                    Assert.Equal(new[] { item }, gallery.Gallery.Groups[0].Items.Where(i => i.Checked));
                }
                Assert.Equal(new object[]
                {
                    Types.Anchorplate.Einzelduebel, Types.Anchorplate.Zweifachduebel, Types.Anchorplate.Dreifachduebel,
                    Types.Anchorplate.Vierfachduebel, Types.Anchorplate.Sechsfachduebel, Types.Anchorplate.Achtfachduebel,
                    Types.Anchorplate.MehrfachduebelUser
                }, stored);
            });
        }

        /// <summary>The default view puts back the camera after it was turned and zoomed.</summary>
        [Fact]
        public void DefaultViewResetsTheCamera()
        {
            Run((window, sub, modul) =>
            {
                var camera = modul.UserControlDB682.World3D.Camera;
                var start = camera.BackupView();
                camera.DrehenUmY(0.5f);
                camera.KippenRelativ(-0.2f);
                camera.ZoomWheel(1200);
                Assert.NotEqual(start.WinkelEbene, camera.GetWinkelEbene);
                Assert.NotEqual(start.WinkelPerspektive, camera.GetWinkelPerspektive);
                Assert.NotEqual(start.Zoom, camera.BackupView().Zoom);

                Button(modul, 18167).PerformClick();
                Assert.Equal(start.WinkelEbene, camera.GetWinkelEbene);
                Assert.Equal(start.WinkelPerspektive, camera.GetWinkelPerspektive);
                Assert.Equal(start.Zoom, camera.BackupView().Zoom, 6);
            });
        }

        /// <summary>A right-button drag in the view zooms, a left-button drag turns the camera.</summary>
        [Fact]
        public void MouseDragMovesTheCamera()
        {
            Run((window, sub, modul) =>
            {
                var world = modul.UserControlDB682.World3D;
                var camera = world.Camera;
                var zoom = camera.BackupView().Zoom;
                world.MouseDown(new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                world.MouseMove(new MouseEventArgs(MouseButtons.Right, 0, 5, 25, 0));
                world.MouseUp(new MouseEventArgs(MouseButtons.Right, 1, 5, 25, 0));
                Assert.True(camera.BackupView().Zoom > zoom);

                var angle = camera.GetWinkelEbene;
                world.MouseDown(new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                world.MouseMove(new MouseEventArgs(MouseButtons.Left, 0, 25, 5, 0));
                world.MouseUp(new MouseEventArgs(MouseButtons.Left, 1, 25, 5, 0));
                Assert.NotEqual(angle, camera.GetWinkelEbene);
            });
        }

        /// <summary>The first pixel of the view (on a 3-pixel grid) where the normal-force arrow is picked.</summary>
        private static System.Drawing.Point FindArrow(WorldDB682 world)
        {
            for (int y = 0; y < world.ViewSize.Height; y += 3)
                for (int x = 0; x < world.ViewSize.Width; x += 3)
                {
                    var hit = world.Pick(x, y);
                    if (hit != null && hit.ObjectForWorld is PfeilBase && hit.ObjectForWorld.Clickable == Struktur3D.Clickable.lastNg)
                        return new System.Drawing.Point(x, y);
                }
            throw new Xunit.Sdk.XunitException("arrow not in view");
        }

        /// <summary>Hovering the normal-force arrow shows its hint; moving off it hides the hint.</summary>
        [Fact]
        public void HoverHintNamesTheArrow()
        {
            Run((window, sub, modul) =>
            {
                var control = modul.UserControlDB682;
                var p = FindArrow(control.World3D);
                control.World3D.MouseMove(new MouseEventArgs(MouseButtons.None, 0, p.X, p.Y, 0));
                Assert.Equal(Struktur3D.Clickable.lastNg, control.World3D.HoveredObject.Clickable);
                Assert.Equal(modul.Translation.GetText(11724) + Solmelix.DB682.Base.Lib.c(1562), control.Hints.LastCreatedToolTip.Args.Title.Text);

                control.World3D.MouseMove(new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
                Assert.Null(control.World3D.HoveredObject);
                Assert.Null(control.Hints.LastCreatedToolTip);
            });
        }

        /// <summary>Dragging the normal-force arrow upwards raises its offset above the plate.</summary>
        [Fact]
        public void DraggingALoadArrowChangesTheLoadOffset()
        {
            var offset = Struktur3D.LastOffsetZ;
            try
            {
                Run((window, sub, modul) =>
                {
                    var world = modul.UserControlDB682.World3D;
                    var p = FindArrow(world);
                    world.MouseDown(new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
                    world.MouseMove(new MouseEventArgs(MouseButtons.Left, 0, p.X, p.Y - 40, 0));
                    world.MouseUp(new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y - 40, 0));
                    var expected = System.Math.Max(0, System.Convert.ToInt32(offset + 40 * System.Math.Cos(world.Camera.GetWinkelPerspektive)));
                    Assert.Equal(expected, Struktur3D.LastOffsetZ);
                    Assert.True(Struktur3D.LastOffsetZ > offset);
                });
            }
            finally
            {
                Struktur3D.LastOffsetZ = offset;
            }
        }

        /// <summary>Only loads that are not zero get an arrow (and a value) in the view.</summary>
        [Fact]
        public void ViewShowsAnArrowPerLoad()
        {
            Run((window, sub, modul) =>
            {
                var world = modul.UserControlDB682.World3D;
                Assert.Equal(new[] { Struktur3D.Clickable.lastNg.ToString(), Struktur3D.Clickable.lastQxg.ToString() },
                             world.Objects.OfType<PfeilBase>().Select(p => p.Clickable.ToString()));
                new PersistDesignData(sub).Loads.Mgx = -1.5;
                Assert.Equal(3, world.Objects.OfType<PfeilBase>().Count());
                Assert.Equal(3, world.Objects.OfType<LastZahl>().Count());
            });
        }

        /// <summary>The report's picture of the view is an image of the print size.</summary>
        [Fact]
        public void ScreenshotForTheReport()
        {
            Run((window, sub, modul) =>
            {
                var camera = modul.UserControlDB682.World3D.Camera;
                camera.DrehenUmY(0.3f);
                var angle = camera.GetWinkelEbene;
                using (var image = modul.UserControlDB682.GetScreenshot())
                {
                    Assert.Equal(800, image.Width);
                    Assert.Equal(600, image.Height);
                }
                Assert.Equal(angle, camera.GetWinkelEbene);
            });
        }
    }
}
