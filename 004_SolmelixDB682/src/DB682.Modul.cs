/*
 * Ties a sub-project to an anchor catalogue, a user control, a ribbon form, reports and part
 * lists, and keeps a result state for it. When a sub-project is assigned, the module subscribes to
 * its property changes, matches the selected anchor to the stored "Material" value and runs a
 * first check. Each later relevant change reruns the scope checks and then the calculation for
 * each load combination, setting ResultState to Invalid, Nok or Ok. The anchor pool, user control
 * and ribbon form are created on first access and share the same translation, sub-project and pool
 * accessor. Import fills a new sub-project from an INI exchange file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Solmelix.Base;
using Solmelix.DB682.Anchors;
using Solmelix.DB682.Base.Enums;
using Solmelix.DB682.Geometrie;
using Solmelix.DB682.Reports;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using Solmelix.DB682.Base.Loads;
using Solmelix.DB682.Design;
using DevExpress.XtraPrinting;
using Solmelix.DB682.Base;
using IniFile = IniStorage.IniFile;
using ReportBase = Solmelix.Base.ReportBase;

// ReSharper disable ConvertPropertyToExpressionBody

namespace Solmelix.DB682
{
    public class Modul : Solmelix.Base.Modul
    {
        /// <summary>
        /// Utilization limit used instead of 1.005 when PrintWithOverload is on, so results up to
        /// 9.8 still give ResultState.Ok.
        /// </summary>
        public const double MaxPrintableAuslastung = 9.8;

        /// <summary>
        /// Backing field for AnchorPool, filled on first access and then reused.
        /// </summary>
        private AnchorPool _anchorPool;
        /// <summary>The keys the ribbon (RibbonFormTempMain) writes the chosen anchor under.</summary>
        private static readonly string[] AnchorKeys = { Messages.ResourceStrings.GetString(6814), Messages.ResourceStrings.GetString(6830), Messages.ResourceStrings.GetString(6846), Messages.ResourceStrings.GetString(7324) };
        private XtraUserControlDB682 _userControlDb682;
        private RibbonFormTempMain _ribbonFormTempMain;
        /// <summary>
        /// Set only by ApplicationConfigChanged and false until it runs; it picks the limit
        /// returned by GetMaxAuslastung.
        /// </summary>
        protected bool PrintWithOverload { get; private set; }

        /// <summary>
        /// GetAnchorPoolFromModul matches this signature and is handed to the control and ribbon
        /// form, so they reach the pool through the module rather than holding their own.
        /// </summary>
        public delegate AnchorPool GetAnchorPool();

        public Modul(ITranslation translation) : base(translation)
        {
            PrintWithOverload = false;
        }

        /// <summary>
        /// Reevaluates scope and utilization after a sub-project change and writes messages into
        /// Status. Names starting with "Load" or "Edge" return at once, leaving ResultState and
        /// Status as they were.
        /// </summary>
        private void SubProjectOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.StartsWith("Load")) { return; }
            if (e.PropertyName.StartsWith("Edge")) { return; }
            // The current anchor's ArtComplete is passed as the second argument when the
            // "Material" value is looked up, so the anchor is re-resolved from the stored article
            // string.
            if (e.PropertyName == "Material") { AnchorPool.SelectedAnchor = AnchorPool.FindAnchorByArtNr(SubProject.GetString("Material", AnchorPool.SelectedAnchor.ArtComplete)); }
            // The ribbon's family, material and anchor lists and the multi-design store the chosen
            // anchor's article under their own keys; it becomes "Material", whose change selects it.
            if (Array.IndexOf(AnchorKeys, e.PropertyName) >= 0)
            {
                SubProject.SetValue("Material", SubProject.GetString(e.PropertyName));
                return;
            }

            // The SubProject setter calls this with an empty name, which passes both prefix
            // filters and runs the full check.
            var designData = new DesignData(SubProject);
            var scopeChecks = new ScopeChecks(designData, AnchorPool.SelectedAnchor, Translation);
            // Status is filled only when a translation exists; HasErrors is evaluated either way.
            if (Translation != null) { scopeChecks.FillStatus(Status); }
            // Scope errors end the check before any calculation runs.
            if (scopeChecks.HasErrors())
            {
                ResultState = ResultState.Invalid;
                return;
            }

            var calculation = CreateCalculation(designData, AnchorPool.SelectedAnchor);
            calculation.FillStatus(Status, Translation);
            // The largest utilization is compared with the active limit. For example, 1.003 gives
            // Ok and 1.01 gives Nok, unless PrintWithOverload is on, where 1.01 is within 9.8 and
            // gives Ok.
            ResultState = calculation.GetMaxResult() > GetMaxAuslastung() ? ResultState.Nok : ResultState.Ok;
        }

        private double GetMaxAuslastung()
        {
            return PrintWithOverload ? MaxPrintableAuslastung : 1.005;
        }



        /// <summary>
        /// Runs Lastkombination once for each design load, in the order DesignLoads yields them.
        /// Both the status check and the report use this, so they work from the same combinations.
        /// </summary>
        public static Calculation CreateCalculation(DesignData designData, Anchor anchor)
        {
            var calculation = new Calculation(designData, anchor);
            foreach (var designLoad in designData.Loads.DesignLoads()) { calculation.Lastkombination(designLoad); }

            return calculation;
        }





        /// <summary>
        /// Created on first access; the control and ribbon form reach this same instance through
        /// GetAnchorPoolFromModul.
        /// </summary>
        public AnchorPool AnchorPool => _anchorPool ?? (_anchorPool = new AnchorPool());

        public XtraUserControlDB682 UserControlDB682
        {
            get
            {
                // Built once on first access with the SubProject current at that time; later
                // assignments reach the control through the SubProject setter.
                return _userControlDb682 ?? (_userControlDb682 = new XtraUserControlDB682
                {
                    Translation = Translation,
                    AnchorPool  = GetAnchorPoolFromModul,
                    SubProject  = SubProject,
                    HintTools   = HintTools
                });
            }
        }



        public override ProjectType GetProjectType() { return ProjectType.Db682; }


        protected override void TranslationTranslationChanged(object sender, EventArgs e)
        {
            // A translation change can arrive before any sub-project is assigned, so the null
            // check is needed.
            if (SubProject != null) { SubProject.OnPropertyTranslationChanged(); }
        }

        public override XtraUserControl UserControl => UserControlDB682;

        /// <summary>
        /// Each read builds a new report and recomputes the calculation from the current
        /// sub-project. The screenshot is a delegate, so the image is captured only when the report
        /// calls it.
        /// </summary>
        public override ReportBase Report
        {
            get
            {
                var reportDb682 = new ReportDb682
                {
                    Translation  = Translation,
                    SubProject   = SubProject,
                    ResultTyp    = ResultTyp,
                    GetImage     = () => UserControlDB682.GetScreenshot(),
                    Calculation  = CreateCalculation(new DesignData(SubProject), AnchorPool.SelectedAnchor)
                };

                reportDb682.InitReport();

                return reportDb682;
            }
        }

        public override ResultTyp ResultTyp
        {
            get
            {
                // The PunchingShear flag is added on every read while the control reports
                // linear-elastic mode; the setter writes only the base value, so the flag never
                // gets stored.
                return UserControlDB682.IsLinearElastic() ? base.ResultTyp | ResultTyp.PunchingShear : base.ResultTyp;
            }

            set { base.ResultTyp = value; }
        }

        public override void SelectStartLayout()
        {
            var xtraUserControlDb682 = UserControlDB682;
            // Reading UserControlDB682 here creates the control if it does not exist yet.
            xtraUserControlDb682.xtraTabControlDB682.SelectedTabPage = xtraUserControlDb682.PageStart;
        }

        public override void ShowResult() { UserControlDB682.ShowResult(); }

        public override void ShowProjectData() { UserControlDB682.ShowProjectData(); }

        /// <summary>
        /// Fills the sub-project returned by getSubProject from keys in the file's "Price" section;
        /// CountParts is always reset to 1.
        /// </summary>
        public override void Import(string filename, GetSubProject getSubProject)
        {
            var data = new IniFile(filename);
            var subProject = getSubProject();

            subProject.Position = data.ReadValue("Price.Position", "");
            subProject.Description = data.ReadValue("Price.Description", "");
            // When the file has no description, the file name without its extension is used, so
            // "plate12.ini" gives "plate12".
            if (string.IsNullOrEmpty(subProject.Description)) { subProject.Description = System.IO.Path.GetFileNameWithoutExtension(filename); }
            subProject.CountParts = 1;
            // Attributes "a0", "a1" and so on are appended to Comment, one line each. The count is
            // read again on every pass of the loop condition.
            for (var i = 0; i < data.ReadInt("Price.AttributesCount", ""); i++) { subProject.Comment += data.ReadValue("Price.Attributes", "a" + i) + "\n"; }
            // Designation and construction type joined by a space form the article string that
            // FindAnchorByArtNr later resolves.
            subProject.SetValue("Material", (data.ReadValue("Price.AnchorDesignation", "") + " " + data.ReadValue("Price.ConstructionArt", "")));
            var designData = new PersistDesignData(subProject);

            // Only "1" gives Cracked; any other value gives Uncracked.
            designData.ConcreteState = data.ReadValueOrDefault("Price.ConcreteState", "", "1") == "1" ? ConcreteState.Cracked : ConcreteState.Uncracked;
            designData.EdgeDistances[(int)Sides.Left].Value = data.ReadIntOrDefault("Price.EdgeDist1", "", 0);
            designData.EdgeDistances[(int)Sides.Right].Value = data.ReadIntOrDefault("Price.EdgeDist2", "", 0);
            designData.EdgeDistances[(int)Sides.Up].Value = data.ReadIntOrDefault("Price.EdgeDist3", "", 0);
            designData.EdgeDistances[(int)Sides.Down].Value = data.ReadIntOrDefault("Price.EdgeDist4", "", 0);
            designData.ConcreteThickness = data.ReadIntOrDefault("Price.Thickness", "", 0);
            // Any value other than "0" marks that side as infinite, including an empty value.
            designData.EdgeDistances[(int)Sides.Left].Infinity = data.ReadValueOrDefault("Price.EdgeDistInf1", "", "") != "0";
            designData.EdgeDistances[(int)Sides.Right].Infinity = data.ReadValueOrDefault("Price.EdgeDistInf2", "", "") != "0";
            designData.EdgeDistances[(int)Sides.Up].Infinity = data.ReadValueOrDefault("Price.EdgeDistInf3", "", "") != "0";
            designData.EdgeDistances[(int)Sides.Down].Infinity = data.ReadValueOrDefault("Price.EdgeDistInf4", "", "") != "0";
            // Stays 0 if the plate kind is not 1 to 6. In that case no "Type" is set and neither
            // spacing switch assigns Spacings.
            var countAnchors = 0;
            // Vertical is the default; the else branch below switches it to horizontal.
            designData.Rotation = Types.Rotation.verticalLoadacting;
            // Maps the kind code to a plate type and its anchor count, for example 5 to
            // FixtureTPlate with 6 anchors.
            switch (data.ReadIntOrDefault("Price.Plate.Kind", "", 4))
            {
                case 6:
                    subProject.SetValue("Type", Types.Anchorplate.SpecialPlate);
                    countAnchors = 1;
                    break;
                case 1:
                    subProject.SetValue("Type", Types.Anchorplate.SinglePlate);
                    countAnchors = 1;
                    break;
                case 2:
                    subProject.SetValue("Type", Types.Anchorplate.DoublePlate);
                    countAnchors = 2;
                    break;
                case 3:
                    subProject.SetValue("Type", Types.Anchorplate.Ring);
                    countAnchors = 3;
                    break;
                case 4:
                    subProject.SetValue("Type", Types.Anchorplate.FixtureYPlate);
                    countAnchors = 4;
                    break;
                case 5:
                    subProject.SetValue("Type", Types.Anchorplate.FixtureTPlate);
                    countAnchors = 6;
                    break;
            }

            // Plate.Type "1" keeps width by height. Any other value swaps them, sets horizontal
            // rotation and moves spacings to other slots. For 2 anchors with SpacingsX1 150, this
            // gives Spacings(150,0,0,0) in the vertical case and Spacings(0,0,150,0) in the
            // horizontal case.
            if (data.ReadValueOrDefault("Price.Plate.Type", "", "") == "1")
            {
                designData.Anchorplate = new SizeD(data.ReadIntOrDefault("Price.Plate.Width", "", 0), data.ReadIntOrDefault("Price.Plate.Heigth", "", 0));
                switch (countAnchors)
                {
                    case 1:
                        designData.Spacings = Spacings.Empty(); break;
                    case 2:
                        designData.Spacings = new Spacings(data.ReadIntOrDefault("Price.Plate.SpacingsX1", "", 0), 0, 0, 0); break;
                    case 3:
                        designData.Spacings = new Spacings(data.ReadIntOrDefault("Price.Plate.SpacingsX1", "", 0), data.ReadIntOrDefault("Price.Plate.SpacingsY1", "", 0), 0, 0); break;
                    case 4:
                        designData.Spacings = new Spacings(data.ReadIntOrDefault("Price.Plate.SpacingsX1", "", 0), 0, data.ReadIntOrDefault("Price.Plate.SpacingsY1", "", 0), 0); break;
                    case 6:
                        designData.Spacings = new Spacings(data.ReadIntOrDefault("Price.Plate.SpacingsX1", "", 0), data.ReadIntOrDefault("Price.Plate.SpacingsY1", "", 0), data.ReadIntOrDefault("Price.Plate.SpacingsY2", "", 0), 0); break;
                }
            }
            else
            {
                designData.Rotation = Types.Rotation.HorizontalLoadacting;
                designData.Anchorplate = new SizeD(data.ReadIntOrDefault("Price.Plate.Heigth", "", 0), data.ReadIntOrDefault("Price.Plate.Width", "", 0));
                switch (countAnchors)
                {
                    case 1:
                        designData.Spacings = Spacings.Empty(); break;
                    case 2:
                        designData.Spacings = new Spacings(0, 0, data.ReadIntOrDefault("Price.Plate.SpacingsX1", "", 0), 0); break;
                    case 3:
                        designData.Spacings = new Spacings(0, 0, data.ReadIntOrDefault("Price.Plate.SpacingsX1", "", 0), data.ReadIntOrDefault("Price.Plate.SpacingsY1", "", 0)); break;
                    case 4:
                        designData.Spacings = new Spacings(data.ReadIntOrDefault("Price.Plate.SpacingsX1", "", 0), 0, data.ReadIntOrDefault("Price.Plate.SpacingsY1", "", 0), 0); break;
                    case 6:
                        designData.Spacings = new Spacings(data.ReadIntOrDefault("Price.Plate.SpacingsX1", "", 0), 0, data.ReadIntOrDefault("Price.Plate.SpacingsY1", "", 0), data.ReadIntOrDefault("Price.Plate.SpacingsY2", "", 0)); break;
                }
            }

            // Any value other than "0" marks the loads as design loads.
            designData.Loads.IsDesignLoads = data.ReadValueOrDefault("Price.IsDesignLoads", "", "") != "0";
            // Each load is the parsed magnitude times a sign from its Sign key. Here "-" gives a
            // negative value, so "12.5" with sign "-" becomes -12.5; components tested against "+"
            // are positive only for "+".
            designData.Loads.Ng = (data.ReadValueOrDefault("Price.Load_a.SignNg", "", "-") == "-" ? -1 : 1) * NumericTools.EditValueToDouble(data.ReadValueOrDefault("Price.Load_a.Ng", "", ""));
            designData.Loads.Mgz = (data.ReadValueOrDefault("Price.Load_a.SignMgz", "", "-") == "-" ? -1 : 1) * NumericTools.EditValueToDouble(data.ReadValueOrDefault("Price.Load_a.Mgz", "", ""));
            designData.Loads.Qgx = (data.ReadValueOrDefault("Price.Load_a.SignQgx", "", "+") == "+" ? 1 : -1) * NumericTools.EditValueToDouble(data.ReadValueOrDefault("Price.Load_a.Qgx", "", ""));
            designData.Loads.Mgx = (data.ReadValueOrDefault("Price.Load_a.SignMgx", "", "-") == "-" ? -1 : 1) * NumericTools.EditValueToDouble(data.ReadValueOrDefault("Price.Load_a.Mgx", "", ""));
            designData.Loads.Qgy = (data.ReadValueOrDefault("Price.Load_a.SignQgy", "", "-") == "-" ? -1 : 1) * NumericTools.EditValueToDouble(data.ReadValueOrDefault("Price.Load_a.Qgy", "", ""));
            designData.Loads.Mgy = (data.ReadValueOrDefault("Price.Load_a.SignMgy", "", "+") == "+" ? 1 : -1) * NumericTools.EditValueToDouble(data.ReadValueOrDefault("Price.Load_a.Mgy", "", ""));
            // The second load set is read only for non-design loads; otherwise those fields keep
            // their previous values.
            if (!designData.Loads.IsDesignLoads)
            {
                designData.Loads.Np = (data.ReadValueOrDefault("Price.Load_r.SignNp", "", "-") == "-" ? -1 : 1) * NumericTools.EditValueToDouble(data.ReadValueOrDefault("Price.Load_r.Np", "", ""));
                designData.Loads.Mpz = (data.ReadValueOrDefault("Price.Load_r.SignMpz", "", "-") == "-" ? -1 : 1) * NumericTools.EditValueToDouble(data.ReadValueOrDefault("Price.Load_r.Mpz", "", ""));
                designData.Loads.Qpx = (data.ReadValueOrDefault("Price.Load_r.SignQpx", "", "+") == "+" ? 1 : -1) * NumericTools.EditValueToDouble(data.ReadValueOrDefault("Price.Load_r.Qpx", "", ""));
                designData.Loads.Mpx = (data.ReadValueOrDefault("Price.Load_r.SignMpx", "", "-") == "-" ? -1 : 1) * NumericTools.EditValueToDouble(data.ReadValueOrDefault("Price.Load_r.Mpx", "", ""));
                designData.Loads.Qpy = (data.ReadValueOrDefault("Price.Load_r.SignQpy", "", "+") == "+" ? 1 : -1) * NumericTools.EditValueToDouble(data.ReadValueOrDefault("Price.Load_r.Qpy", "", ""));
                designData.Loads.Mpy = (data.ReadValueOrDefault("Price.Load_r.SignMpy", "", "+") == "+" ? 1 : -1) * NumericTools.EditValueToDouble(data.ReadValueOrDefault("Price.Load_r.Mpy", "", ""));
            }

            // "1" gives Standard spacing; any other value gives Reduced.
            designData.Reinforcment = data.ReadValueOrDefault("Price.Reinforcment", "", "1") == "1" ? ReinforcmentSpacing.Standard : ReinforcmentSpacing.Reduced;
            // Codes 0 to 2 map to Zero, Small and Big; any other code leaves ReinforcmentEdge
            // unchanged.
            switch (data.ReadIntOrDefault("Price.ReinforcmentEdge", "", 1))
            {
                case 0:
                    designData.ReinforcmentEdge = ReinforcmentEdge.Zero;
                    break;
                case 1:
                    designData.ReinforcmentEdge = ReinforcmentEdge.Small;
                    break;
                case 2:
                    designData.ReinforcmentEdge = ReinforcmentEdge.Big;
                    break;
            }
            // Codes 0 to 6 map in ascending class order; any other code leaves ConcreteClass
            // unchanged.
            switch (data.ReadIntOrDefault("Price.ConcreteClass", "", -1))
            {
                case 0:
                    designData.ConcreteClass = ConcreteClass.C12_15;
                    break;
                case 1:
                    designData.ConcreteClass = ConcreteClass.C16_20;
                    break;
                case 2:
                    designData.ConcreteClass = ConcreteClass.C20_25;
                    break;
                case 3:
                    designData.ConcreteClass = ConcreteClass.C25_30;
                    break;
                case 4:
                    designData.ConcreteClass = ConcreteClass.C30_37;
                    break;
                case 5:
                    designData.ConcreteClass = ConcreteClass.C35_45;
                    break;
                case 6:
                    designData.ConcreteClass = ConcreteClass.C50_60;
                    break;
            }

            // True only for "1".
            designData.Zwischenschicht = data.ReadValueOrDefault("Price.Zwischenschicht", "", "1") == "1";
            // Read as an integer, like the plate sizes and edge distances above.
            designData.Hebelarm = data.ReadIntOrDefault("Price.Hebelarm", "", 0);
        }

        public RibbonFormTempMain RibbonFormTempMain
        {
            get
            {
                // The DefaultView handler is attached only when the form is first created, so it
                // is subscribed once.
                if (_ribbonFormTempMain != null) return _ribbonFormTempMain;
                _ribbonFormTempMain = new RibbonFormTempMain
                {
                    Translation = Translation,
                    AnchorPool  = GetAnchorPoolFromModul,
                    SubProject  = SubProject,
                    HintTools   = HintTools
                };
                _ribbonFormTempMain.DefaultView += RibbonFormTempMain_DefaultView;

                return _ribbonFormTempMain;
            }
        }

        /// <summary>
        /// Passes the ribbon's default-view request to the user control.
        /// </summary>
        private void RibbonFormTempMain_DefaultView(object sender, EventArgs e) { UserControlDB682.SetDefaultView(); }

        public bool PrintScreenshotInForeground => UserControlDB682.PrintScreenshotInForeground;

        /// <summary>
        /// Every key must be present with the cast type. The Dictionary indexer throws
        /// KeyNotFoundException for a missing key, and the casts throw InvalidCastException for a
        /// wrong type. A change to PrintWithOverload takes effect at the next check, not at once.
        /// </summary>
        public override void ApplicationConfigChanged(Dictionary<string, object> configValues)
        {
            UserControlDB682.UsingSoftwareRendering      = (bool)configValues["UsingSoftwareRendering"];
            UserControlDB682.PrintScreenshotInForeground = (bool)configValues["PrintScreenshotInForeground"];
            UserControlDB682.SetAktivDataExchange(((string)configValues["DataExchange"]).Contains("Active"));
            UserControlDB682.EditDelay = (int)configValues["EditDelay"];
            RibbonFormTempMain.EditDelay = (int)configValues["EditDelay"];

            PrintWithOverload = ((string)configValues["PrintWithOverload"]).Contains("Enable");
        }

        /// <summary>
        /// Assigning the same instance returns early, so the handler is not subscribed twice. The
        /// old project is unsubscribed before the swap, so its changes stop triggering checks.
        /// </summary>
        public override SubProject SubProject
        {
            set
            {
                if (SubProject == value) { return; }

                if (SubProject != null) { SubProject.PropertyChanged -= SubProjectOnPropertyChanged; }

                base.SubProject = value;
                if (SubProject != null)
                {
                    SubProject.PropertyChanged += SubProjectOnPropertyChanged;
                    // The anchor is resolved from the stored article and written back, so
                    // "Material" always holds the resolved anchor's ArtComplete.
                    AnchorPool.SelectedAnchor = AnchorPool.FindAnchorByArtNr(SubProject.GetString("Material", AnchorPool.SelectedAnchor.ArtComplete));
                    SubProject.SetValue("Material", AnchorPool.SelectedAnchor.ArtComplete);
                    // The empty name forces the full check right after assignment.
                    SubProjectOnPropertyChanged(null, new PropertyChangedEventArgs(string.Empty));
                }

                // Both views get the new value, including null.
                UserControlDB682.SubProject          = value;
                RibbonFormTempMain.SubProject = value;
            }

            get { return base.SubProject; }
        }

        public override IEnumerable<RibbonPage> RibbonPages
        {
            // Yields one page, which creates the ribbon form on first enumeration.
            get { yield return RibbonFormTempMain.ribbonPageDesign; }
        }

        /// <summary>
        /// The part count is parts times anchors per plate; for example, 3 parts with 4 anchors
        /// each give 12.
        /// </summary>
        public override BasePartList GetPartList() { return new PartList(Translation, SubProject.CountParts * new DesignData(SubProject).AnchorCount, AnchorPool.SelectedAnchor); }

        /// <summary>
        /// Matches the GetAnchorPool delegate, so the control and ribbon form always read the
        /// module's current pool.
        /// </summary>
        private AnchorPool GetAnchorPoolFromModul() { return AnchorPool; }
    }
}
