using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Solmelix.Base;
using Xunit;

namespace Tests.Base
{
  public class ToolsTests
  {
    [Fact]
    public void LinesIntersectOrAreParallel()
    {
      Assert.Equal(new PointF(1, 1), MathTools.IntersectTwoLines(new PointF(0, 0), new PointF(2, 2), new PointF(0, 2), new PointF(2, 0)));
      Assert.Equal(PointF.Empty, MathTools.IntersectTwoLines(new PointF(0, 0), new PointF(2, 0), new PointF(0, 1), new PointF(2, 1)));
    }

    [Fact]
    public void RoundedCornerTouchesBothLegs()
    {
      var points = MathTools.BerechneEinbeschriebenenKreis(new PointF(0, 10), new PointF(0, 0), new PointF(10, 0), 2f).ToList();

      Assert.Equal(6, points.Count);
      Assert.Equal(0f, points[0].X, 3);
      Assert.Equal(2f, points[0].Y, 3);
      Assert.Equal(2f, points[5].X, 3);
      Assert.Equal(0f, points[5].Y, 3);
      // A radius larger than the legs keeps the sharp corner.
      Assert.Equal(new[] { new PointF(0, 0) }, MathTools.BerechneEinbeschriebenenKreis(new PointF(0, 1), new PointF(0, 0), new PointF(1, 0), 5f));
    }

    [Fact]
    public void EditValuesConvertWithEitherSeparator()
    {
      var culture = Thread.CurrentThread.CurrentCulture;
      try
      {
        Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        Assert.Equal(1.5, NumericTools.EditValueToDouble("1.5"));
        Assert.Equal(1.5, NumericTools.EditValueToDouble("1,5"));
        Assert.Equal(0.0, NumericTools.EditValueToDouble(""));
        Assert.Equal(2.25, NumericTools.GetEditValueDouble(new TextEdit { EditValue = "2,25" }));
      }
      finally
      {
        Thread.CurrentThread.CurrentCulture = culture;
      }
    }

    [Fact]
    public void MaskSettersSetMaskFormatAndDelay()
    {
      var edit = new TextEdit();
      NumericTools.SetEditDisplayMaskCmWithoutExtension(edit, 300);
      Assert.Equal(NumericTools.Float5Digits1Komma, edit.Properties.Mask.EditMask);
      Assert.Matches("^" + edit.Properties.Mask.EditMask + "$", "12345,6");
      Assert.DoesNotMatch("^" + edit.Properties.Mask.EditMask + "$", "12,34");
      Assert.Equal("f1", edit.Properties.DisplayFormat.FormatString);
      Assert.Equal(EditValueChangedFiringMode.Buffered, edit.Properties.EditValueChangedFiringMode);

      NumericTools.SetEditDisplayMaskLoadWithoutExtension(edit, false, 0);
      Assert.Equal("-?\\d{0,5}", edit.Properties.Mask.EditMask);
      Assert.Equal(EditValueChangedFiringMode.Default, edit.Properties.EditValueChangedFiringMode);
    }

    [Fact]
    public void MergeAddsCountsOfEqualParts()
    {
      var list = new BasePartListOf(new Part("Anker", 2, "1", "M12"), new Part("Anker", 3, "1", "M12"), new Part("Anker", 1, "2", "M16")).GetJoinedParts;
      var merged = new JoinPartList();
      merged.Merge(list);
      merged.Merge(new BasePartListOf(new Part("Anker", 4, "2", "M16")).GetJoinedParts);

      Assert.Equal(2, merged.Count);
      Assert.Equal(5, merged[0].Count);
      Assert.Equal(5, merged[1].Count);
    }

    /// <summary>A part list of one group, as a module hands it over.</summary>
    private class BasePartListOf : BasePartList
    {
      private readonly Part[] _parts;
      public BasePartListOf(params Part[] parts) { _parts = parts; }
      public override System.Collections.Generic.IEnumerator<IParts> GetEnumerator() { yield return new Group(_parts); }

      private class Group : System.Collections.Generic.List<IPart>, IParts
      {
        public Group(Part[] parts) : base(parts) { }
        public string DescriptionCaption => "Typ";
        public string CountCaption => "Stk";
        public string ProductCaption => "Produkt";
      }
    }
  }
}
