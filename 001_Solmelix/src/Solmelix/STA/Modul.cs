/*
 * The STA module: the screen (XtraUserControlSTA), the ribbon pages of RibbonFormTempMain, the
 * report ReportSTA and the DXF export of XtraFormCAD for sub-projects of type STA. Every change of
 * the sub-project re-evaluates the scope checks and the calculation into the module's Status and
 * ResultState. The ribbon, report and CAD parts live in Modul.Ribbon.cs and Modul.Report.cs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Solmelix.Base;

namespace Solmelix.STA
{
    public partial class Modul : Base.Modul
    {
        private XtraUserControlSTA userControlSTA;

        public Modul(ITranslation translation) : base(translation)
        {
            DesignValues = new DesignValues();
        }

        /// <summary>
        /// The design table, shared by the screen, the ribbon, the report and the CAD form.
        /// </summary>
        public DesignValues DesignValues { get; }

        public override ProjectType GetProjectType() => ProjectType.STA;

        public override XtraUserControl UserControl => UserControlSTA;

        /// <summary>
        /// Created on first access; DesignValues and Translation are set before any sub-project.
        /// Entered values are passed on 500 ms after typing stops, as in the VS module.
        /// </summary>
        public XtraUserControlSTA UserControlSTA
        {
            get
            {
                if (userControlSTA == null)
                {
                    userControlSTA = new XtraUserControlSTA { DesignValues = DesignValues, HintTools = HintTools, EditDelay = 500 };
                    userControlSTA.Translation = Translation;
                }
                return userControlSTA;
            }
        }

        public override SubProject SubProject
        {
            get => base.SubProject;
            set
            {
                if (SubProject == value) return;
                if (SubProject != null) SubProject.PropertyChanged -= SubProjectPropertyChanged;
                base.SubProject = value;
                UserControlSTA.HintTools = HintTools;
                UserControlSTA.SubProject = value;
                SetRibbonSubProject(value);
                if (SubProject != null)
                {
                    SubProject.PropertyChanged += SubProjectPropertyChanged;
                    SubProjectPropertyChanged(null, new PropertyChangedEventArgs(string.Empty));
                }
            }
        }

        partial void SetRibbonSubProject(SubProject subProject);
        partial void AddRibbonPages(List<RibbonPage> pages);
        partial void CreateReport(ref ReportBase report);
        partial void ExportCad(string destFile);

        public override IEnumerable<RibbonPage> RibbonPages
        {
            get
            {
                var pages = new List<RibbonPage>();
                AddRibbonPages(pages);
                return pages;
            }
        }

        /// <summary>
        /// ReportSTA with its plan, prepared in Modul.Report.cs; the plain report frame with the
        /// sub-project's header only if that file were left out of the build.
        /// </summary>
        public override ReportBase Report
        {
            get
            {
                ReportBase report = null;
                CreateReport(ref report);
                return report ?? new ReportBase { Translation = Translation, SubProject = SubProject, ResultTyp = ResultTyp };
            }
        }

        public override void ShowResult()
        {
            UserControlSTA.ShowReport(Report);
        }

        public override void ExportDxf(string destFile) => ExportCad(destFile);

        public override void SelectStartLayout()
        {
            UserControlSTA.tabControl.SelectedTabPage = UserControlSTA.defaultTabPage;
            TranslationTranslationChanged(this, EventArgs.Empty);
        }

        protected override void TranslationTranslationChanged(object sender, EventArgs e)
        {
            if (SubProject == null) return;
            SubProjectPropertyChanged(null, new PropertyChangedEventArgs(string.Empty));
        }

        /// <summary>
        /// Input status on the right: the scope-check messages, or the support type that the
        /// design value needs; the loads and resistances on the left.
        /// </summary>
        private void SubProjectPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var designData = new DesignData(SubProject);
            var checks = new ScopeChecks(designData, DesignValues, Translation);
            Status.BeginUpdate();
            try
            {
                Status.Clear();
                if (checks.HasErrors())
                {
                    ResultState = ResultState.NotAvailable;
                    var text = string.Join(Environment.NewLine, checks.Errors.ConvertAll(error => error.Text));
                    Status.Add(StatusItem.CreateRightStatus(checks.Errors[0].Text, Base.Properties.Resources.StatusNotOk, "Eingabe", text));
                    return;
                }
                var calculation = new Calculation(designData, DesignValues);
                var designValue = calculation.DesignValue;
                ResultState = calculation.AusnutzungMontagezustand <= 1 && calculation.AusnutzungEndzustand <= 1
                    ? ResultState.Ok : ResultState.NotOk;
                Status.Add(StatusItem.CreateLeftStatus(
                    "Montage " + calculation.AuflagerlastMontagezustand.ToString("0.") + " kN < VRd " + designValue.VRdMontage.ToString("0.") + " kN",
                    Base.Properties.Resources.StatusOk));
                Status.Add(StatusItem.CreateLeftStatus(
                    "Endzustand " + calculation.AuflagerlastEndzustand.ToString("0.") + " kN < VRd " + designValue.VRdEndzustand.ToString("0.") + " kN",
                    Base.Properties.Resources.StatusOk));
                Status.Add(StatusItem.CreateRightStatus(new StahlauflagerList()[designValue.VRdMontage].Typ,
                    ResultState == ResultState.Ok ? Base.Properties.Resources.StatusOk : Base.Properties.Resources.StatusNotOk,
                    "Auflager", new StahlauflagerList()[designValue.VRdMontage].Bestellnummer));
            }
            finally
            {
                Status.EndUpdate();
            }
        }
    }
}
