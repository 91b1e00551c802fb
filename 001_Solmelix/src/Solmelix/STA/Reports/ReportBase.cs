/*
 * The base the STA report and its sub-reports name: the program's report base plus the members
 * they share, the line break for texts, whether the sub-reports draw their cross lines, and the
 * text appended to the approval line.
 */
using System;

namespace Solmelix.STA.Reports
{
    public class ReportBase : Solmelix.Base.ReportBase
    {
        public readonly string CrLf = Environment.NewLine;

        public bool ShowCrossLines { get; set; } = true;

        public string STA_aktualisiert { get; set; } = string.Empty;

        /// <summary>
        /// The page of the design-value table that lists the value; the program holds no page
        /// numbers for its table, so none is known (0) and the reports leave the page line out.
        /// </summary>
        protected int GetPageForDesignValue(DesignValue designValue)
        {
            return 0;
        }
    }
}
