/*
 * Fills table rows of the inspection report. The first cell of a row gets a borderless rich-text
 * control that holds the given document's RTF, and the other cells get padding, middle-left
 * alignment and a text. FillRowFromArrays and FillRowFromValues differ only in how each cell's
 * value is read from the data; NumberCells writes column numbers, and Dispose releases the
 * components container.
 */
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Solmelix.DB682.Base;
using Solmelix.DB682.Geometrie;
using Solmelix.Base.RichEdit;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace Solmelix.DB682.Reports
{
  public partial class ReportInspection : ReportBase
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void FillRowFromArrays(
      XRTableRow Row,
      Document Document,
      IEnumerable<DataEtag> datas,
      ReportBase.GetArrayValue getValue)
    {
      XRRichText rteEtag = new XRRichText();
      rteEtag.Borders = BorderSide.None;
      XRRichText xrRichText = rteEtag;
      Row.Cells[0].Controls.Add(xrRichText);
      xrRichText.Size = new Size(360, Row.Height);
      xrRichText.Padding = CellPadding;
      xrRichText.RtfText = Document.RtfText;
      // The RTF string has already been taken, so clearing leaves the shared Document empty for
      // whatever is written next.
      Document.Clear();
      // Every item overwrites all value cells, so the row ends up showing the last item in datas,
      // and an empty datas leaves the value cells unset.
      foreach (DataEtag data in datas)
      {
        for (int index = 0; index < Row.Cells.Count - 1; ++index)
        {
          Row.Cells[index + 1].Padding = CellPadding;
          Row.Cells[index + 1].TextAlignment = TextAlignment.MiddleLeft;
          // Cell index+1 shows array element index, so a row of 4 cells reads elements 0 to 2.
          Row.Cells[index + 1].Text = getValue(data)[index].ToString(Cv.F0Forced);
        }
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void FillRowFromValues(
      XRTableRow Row,
      Document Document,
      IEnumerable<DataEtag> datas,
      ReportBase.GetValue getValue)
    {
      XRRichText rteEtag = new XRRichText();
      rteEtag.Borders = BorderSide.None;
      XRRichText xrRichText = rteEtag;
      Row.Cells[0].Controls.Add(xrRichText);
      xrRichText.Size = new Size(360, Row.Height);
      xrRichText.Padding = CellPadding;
      xrRichText.RtfText = Document.RtfText;
      Document.Clear();
      foreach (DataEtag data in datas)
      {
        for (int index = 0; index < Row.Cells.Count - 1; ++index)
        {
          Row.Cells[index + 1].Padding = CellPadding;
          Row.Cells[index + 1].TextAlignment = TextAlignment.MiddleLeft;
          // Each value cell gets the same single value for the item.
          Row.Cells[index + 1].Text = getValue(data).ToString(Cv.F0Forced);
        }
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void NumberCells(XRTableRow row)
    {
      for (int index = 0; index < row.Cells.Count - 1; ++index)
      {
        row.Cells[index + 1].Padding = CellPadding;
        row.Cells[index + 1].TextAlignment = TextAlignment.MiddleLeft;
        // Cell 1 gets "1", cell 2 gets "2", and so on, while cell 0 is left unchanged.
        row.Cells[index + 1].Text = (index + 1).ToString();
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
      // The container is disposed only on an explicit dispose and when it exists, but the base
      // disposal always runs.
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }
  }
}
