using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Solmelix;
using Solmelix.Base;
using Solmelix.DB682;
using Solmelix.DB682.Base;
using Solmelix.DB682.Geometrie;
using Xunit;
using Modul = Solmelix.DB682.Modul;

namespace Tests.DB682Reports
{
    /// <summary>The multi-design dialog on the selected DB682 sub-project.</summary>
    public class MultiDesignTests
    {
        /// <summary>Opens the dialog from the ribbon; once it is up, reads its rows and lets choose pick the row OK takes (or -1 to cancel).</summary>
        private static List<string[]> ShowAndChoose(Modul modul, Func<List<string[]>, int> choose)
        {
            List<string[]> rows = null;
            EventHandler idle = null;
            idle = (s, e) =>
            {
                var form = Application.OpenForms.OfType<FormMultiDesign>().FirstOrDefault();
                if (form == null || !form.Visible) return;
                Application.Idle -= idle;
                var grid = form.Controls.OfType<DevExpress.XtraGrid.GridControl>().Single().Controls.OfType<DataGridView>().Single();
                rows = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue)).ToArray()).ToList();
                var chosen = choose(rows);
                if (chosen >= 0) grid.CurrentCell = grid.Rows[chosen].Cells[0];
                form.Controls.OfType<SimpleButton>().Single(b => b.DialogResult == (chosen >= 0 ? DialogResult.OK : DialogResult.Cancel)).PerformClick();
            };
            Application.Idle += idle;
            var item = modul.RibbonPages.SelectMany(p => p.Groups).SelectMany(g => g.ItemLinks).Select(l => l.Item)
                .First(i => i.Caption == modul.Translation.GetText(8852) || i.Caption == "#11506");
            item.PerformClick();
            return rows;
        }

        /// <summary>
        /// Every anchor of the pool is listed; those that pass the scope checks show their
        /// utilisations, the others none. The anchor chosen with OK becomes the selected anchor.
        /// </summary>
        [Fact]
        public void ListsTheAnchorsWithTheirUtilisationAndSelectsTheChosenOne()
        {
            using (var window = Program.CreateMainWindow())
            {
                var sub = new SubProject(window.Project, ProjectType.DB682);
                window.Project.SelectedSubProject = sub;
                Application.DoEvents();
                var modul = (Modul)window.Modules.Selected;
                // 130 mm thick: the anchors whose minimum member thickness is larger fail
                new PersistDesignData(sub).ConcreteThickness = 130;
                var design = new DesignData(sub);
                var anchors = modul.AnchorPool.Anchors.ToList();
                var passing = anchors.Where(a => !new ScopeChecks(design, a, modul.Translation).HasErrors()).ToList();
                Assert.NotEmpty(passing);
                Assert.NotEqual(anchors.Count, passing.Count);
                var target = passing.Last();

                var rows = ShowAndChoose(modul, list => anchors.IndexOf(target));

                Assert.Equal(anchors.Count, rows.Count);
                for (int i = 0; i < anchors.Count; i++)
                {
                    Assert.EndsWith(anchors[i].ArtComplete, rows[i][0]);
                    if (passing.Contains(anchors[i]))
                    {
                        var calculation = Modul.CreateCalculation(design, anchors[i]);
                        Assert.Equal((calculation.GetMaxResult() * 100).ToString("0") + "%", rows[i][4]);
                        Assert.Equal(modul.Translation.GetText(8828), rows[i][8]);
                    }
                    else
                    {
                        Assert.Equal("", rows[i][4]);
                        Assert.Equal(modul.Translation.GetText(8829), rows[i][8]);
                    }
                }
                Assert.Same(target, modul.AnchorPool.SelectedAnchor);
                Assert.Equal(target.ArtComplete, sub.GetString("Material"));

                // Cancel leaves the anchor as it is.
                ShowAndChoose(modul, list => 0);
                Assert.Same(anchors[0], modul.AnchorPool.SelectedAnchor);
                ShowAndChoose(modul, list => -1);
                Assert.Same(anchors[0], modul.AnchorPool.SelectedAnchor);
            }
        }
    }
}
