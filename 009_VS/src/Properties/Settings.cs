namespace Solmelix.VS.Properties
{
  /// <summary>
  /// The module's fixed settings: the keys of the ribbon's view and expense modes in the
  /// sub-project, their values and defaults.
  /// </summary>
  public sealed class Settings
  {
    private static readonly Settings defaultInstance = new Settings();

    public static Settings Default
    {
      get { return defaultInstance; }
    }

    public string KeyLvExpenseMode { get { return "LvExpenseMode"; } }
    public string KeyLvViewMode { get { return "LvViewMode"; } }
    public string KeyMvDiscount { get { return "MvDiscount"; } }
    public string KeyMvDiscountMode { get { return "MvDiscountMode"; } }
    public string KeyMvViewMode { get { return "MvViewMode"; } }
    public string KeySvExpenseMode { get { return "SvExpenseMode"; } }
    public string KeySvViewMode { get { return "SvViewMode"; } }
    public string KeyTechViewMode { get { return "TechViewMode"; } }
    public string KeyVsLvReportTypeMode { get { return "VsLvReportTypeMode"; } }
    public string ValueLvExpenseModeKeine { get { return "Keine"; } }
    public string ValueLvExpenseModeSpesenbeleg { get { return "Spesenbeleg"; } }
    public string ValueLvExpenseModeSpesenliste { get { return "Spesenliste"; } }
    public string ValueLvViewModeBrutto { get { return "Brutto"; } }
    public string ValueLvViewModeNetto { get { return "Netto"; } }
    public string ValueMvDiscountModeGewaehrt { get { return "Gewaehrt"; } }
    public string ValueMvDiscountModeNichtGewaehrt { get { return "NichtGewaehrt"; } }
    public string ValueMvViewModeBrutto { get { return "Brutto"; } }
    public string ValueMvViewModeNetto { get { return "Netto"; } }
    public string ValueSvExpenseModeKeine { get { return "Keine"; } }
    public string ValueSvExpenseModeSpesenbeleg { get { return "Spesenbeleg"; } }
    public string ValueSvExpenseModeSpesenliste { get { return "Spesenliste"; } }
    public string ValueSvViewModeBrutto { get { return "Brutto"; } }
    public string ValueSvViewModeNetto { get { return "Netto"; } }
    public string DefaultLvExpenseMode { get { return "Keine"; } }
    public string DefaultLvViewMode { get { return "Netto"; } }
    public string DefaultMvDiscountMode { get { return "NichtGewaehrt"; } }
    public string DefaultMvViewMode { get { return "Netto"; } }
    public string DefaultSvExpenseMode { get { return "Keine"; } }
    public string DefaultSvViewMode { get { return "Netto"; } }
  }
}
