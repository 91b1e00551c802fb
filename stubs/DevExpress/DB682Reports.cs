// Stand-in members of DevExpress that the DB682 reports and multi-design form (004) need (see
// shared/DESIGN.md). The grid hands on to a WinForms DataGridView: one text column per visible
// grid column, bound by FieldName; a column's editor gives the display text and RowCellStyle the
// text colour. Everything else only holds values.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraEditors.Controls
{
    public partial class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemTextEdit
    {
        public event CustomDisplayTextEventHandler CustomDisplayText;

        /// <summary>The text a grid cell with this editor shows for a value.</summary>
        internal virtual string GetDisplayText(object value)
        {
            var e = new CustomDisplayTextEventArgs(value, Convert.ToString(value));
            CustomDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }
    }

    public partial class RepositoryItemImageComboBox
    {
        internal override string GetDisplayText(object value)
        {
            var item = Items.FirstOrDefault(i => Equals(i.Value, value));
            return item != null ? item.Description : base.GetDisplayText(value);
        }
    }
}

namespace DevExpress.XtraReports.UI
{
    public partial class XRRichText : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public string SerializableRtfString { get { return Rtf; } set { Rtf = value; } }
    }

    /// <summary>A hidden detail report prints nothing, as a hidden band.</summary>
    public partial class DetailReportBand
    {
        protected internal override void OnBeforePrint(System.Drawing.Printing.PrintEventArgs e)
        {
            base.OnBeforePrint(e);
            if (!Visible) e.Cancel = true;
        }
    }

    public partial class XRTable
    {
        /// <summary>Removes the column of the cell: the cell at the same place in every row.</summary>
        public void DeleteColumn(XRTableCell cell)
        {
            var index = Rows.Select(r => r.Cells.IndexOf(cell)).FirstOrDefault(i => i >= 0);
            foreach (var row in Rows) if (index < row.Cells.Count) row.Cells.RemoveAt(index);
        }

        /// <summary>Adds a column right of the cell's column, or at the right end for null.</summary>
        public void InsertColumnToRight(XRTableCell cell)
        {
            var index = cell == null ? int.MaxValue : Rows.Select(r => r.Cells.IndexOf(cell)).FirstOrDefault(i => i >= 0) + 1;
            foreach (var row in Rows) row.Cells.Insert(Math.Min(index, row.Cells.Count), new XRTableCell { Dpi = Dpi });
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public partial class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public partial class GridColumn
    {
        internal DataGridViewColumn Column;
        private string caption;
        public string Name { get; set; }
        public string FieldName { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public RepositoryItem ColumnEdit { get; set; }
        public string Caption { get { return caption; } set { caption = value; if (Column != null) Column.HeaderText = value; } }
    }

    public partial class GridColumnCollection : Collection<GridColumn>
    {
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public partial class GridViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    public partial class GridOptionsBehavior { public bool Editable { get; set; } = true; }
    public partial class GridOptionsCustomization { public bool AllowFilter { get; set; } = true; }
    public partial class GridOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; }
    public partial class GridOptionsView
    {
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
    }

    public partial class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue) { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public partial class GridView : BaseView
    {
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public event RowCellStyleEventHandler RowCellStyle;

        public int FocusedRowHandle
        {
            get { var cell = GridControl?.Grid.CurrentCell; return cell != null ? cell.RowIndex : -1; }
            set { var grid = GridControl?.Grid; if (grid != null && value >= 0 && value < grid.Rows.Count && grid.Columns.Count > 0) grid.CurrentCell = grid.Rows[value].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index]; }
        }

        public void BestFitColumns() { GridControl?.Grid.AutoResizeColumns(); }

        internal void OnRowCellStyle(RowCellStyleEventArgs e) { RowCellStyle?.Invoke(this, e); }
    }
}

namespace DevExpress.XtraGrid
{
    public partial class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    /// <summary>The grid: a DataGridView showing the main view's visible columns.</summary>
    public partial class GridControl : Control, ISupportInitialize
    {
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false,
            AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false
        };

        public GridControl()
        {
            Controls.Add(Grid);
            Grid.CellFormatting += GridCellFormatting;
        }

        public object DataSource { get { return Grid.DataSource; } set { Grid.DataSource = value; } }
        public BaseView MainView { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();

        public void BeginInit() { }

        /// <summary>Makes one column for each visible column of the main view, in VisibleIndex order.</summary>
        public void EndInit()
        {
            var view = MainView as GridView;
            if (view == null) return;
            foreach (var column in view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                column.Column = new DataGridViewTextBoxColumn { Name = column.Name, DataPropertyName = column.FieldName, HeaderText = column.Caption ?? column.FieldName, Tag = column };
                Grid.Columns.Add(column.Column);
            }
        }

        private void GridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var column = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            var view = MainView as GridView;
            if (column == null || e.RowIndex < 0) return;
            var value = e.Value;
            if (column.ColumnEdit is RepositoryItemTextEdit edit) { e.Value = edit.GetDisplayText(value); e.FormattingApplied = true; }
            var style = new RowCellStyleEventArgs(e.RowIndex, column, value);
            view?.OnRowCellStyle(style);
            if (!style.Appearance.ForeColor.IsEmpty) { e.CellStyle.ForeColor = style.Appearance.ForeColor; e.CellStyle.SelectionForeColor = style.Appearance.ForeColor; }
        }
    }
}
