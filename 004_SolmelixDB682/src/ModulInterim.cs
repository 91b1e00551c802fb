/*
 * Interim: the members of the ribbon (RibbonFormTempMain.cs) and of the report (ReportDb682.cs)
 * that the module reaches, so that Modul compiles while those two files are still left out of the
 * build. Both files join with their own issues; this file is deleted then.
 */
using System;
using DevExpress.XtraBars.Ribbon;
using Solmelix.Base;

namespace Solmelix.DB682
{
}
