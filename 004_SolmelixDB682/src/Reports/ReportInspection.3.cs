namespace Solmelix.DB682.Reports {
	public partial class ReportInspection : ReportBase {
	}
}
