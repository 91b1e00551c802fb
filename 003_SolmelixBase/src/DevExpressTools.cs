using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace Solmelix.Base
{
  /// <summary>
  /// Reads and writes the value of an editor, whether it sits on a screen or in the ribbon.
  /// </summary>
  public static class DevExpressTools
  {
    public static object GetEditValueObject(object sender)
    {
      if (sender is BaseEdit edit) return edit.EditValue;
      if (sender is BarEditItem item) return item.EditValue;
      return null;
    }

    public static void SetEditValueDouble(object editor, double value)
    {
      if (editor is BaseEdit edit) edit.EditValue = value;
      else if (editor is BarEditItem item) item.EditValue = value;
    }
  }
}
