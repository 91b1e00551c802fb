/*
 * Prints a part list for a JoinPartList that the report reads through the bsPartList binding
 * source. The rows are grouped by Product in ascending order, and the group headers repeat with
 * the whole page. Just before printing, OnBeforePrint fills the title and caption labels from
 * Translation texts. It picks the caption by ProjectType and shows or hides the description header
 * by ShowCaption, so both properties must be set before printing starts.
 */
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Solmelix.Base;

namespace Solmelix.Print
{
    public class ReportPartList : ReportBase
    {
        #region private fields

        /// <summary>
        /// Keeps the list last given to PartList; the report's rows come through bsPartList, not
        /// from this field.
        /// </summary>
        private JoinPartList _partList;
        private ProjectType _projectType;
        /// <summary>
        /// OnBeforePrint reads this to set GroupHeader2's visibility, so the default false leaves
        /// the description heading hidden.
        /// </summary>
        private bool _showCaption;
        private IContainer components;
        private XRLabel xrLabelLength;
        private XRLabel xrLabelPart;
        private XRLabel xrLabelMaterial;
        private XRLabel xrLabelQuantity;
        private BindingSource bsPartList;
        /// <summary>
        /// Groups rows on Product and holds the title and column caption labels.
        /// </summary>
        private GroupHeaderBand GroupHeader0;
        private XRLabel xrLabelLengthCaption;
        private XRLabel xrLabelMaterialCaption;
        private XRLabel xrLabelProjectTitle;
        private XRLabel xrLabelQuantityCaption;
        private XRLabel xrLabelCaption;
        private GroupFooterBand GroupFooter1;
        private GroupHeaderBand GroupHeader1Caption;
        private GroupHeaderBand GroupHeader2;
        private XRLabel xrLabelDescriptionCaption;
        private XRCrossBandBox crossBandBox1;

        #endregion private fields

        public ReportPartList()
        {
            InitializeComponent();

            // Captions are set at print time rather than here, so they reflect ProjectType and
            // ShowCaption as configured after construction.
            BeforePrint += OnBeforePrint;
        } // constructor

        /// <summary>
        /// After the PartList is set the reports are bind to this.
        /// </summary>
        public JoinPartList PartList
        {
            get
            {
                return _partList;
            }
            set
            {
                _partList = value;
                // The report's DataSource is bsPartList, so swapping the binding source's data is
                // what changes the printed rows.
                bsPartList.DataSource = value;
            }
        }

        private void OnBeforePrint(object o, PrintEventArgs ar)
        {
            xrLabelProjectTitle.Text = Translation.GetText(18581);

            // Each of the four project types picks its own caption text; any other value throws
            // and stops printing.
            switch (ProjectType)
            {
                case ProjectType.Profiles:
                    xrLabelCaption.Text = Translation.GetText(18580);
                    break;

                case ProjectType.Mullions:
                    xrLabelCaption.Text = Translation.GetText(18579);
                    break;

                case ProjectType.Transoms:
                    xrLabelCaption.Text = Translation.GetText(18578);
                    break;

                case ProjectType.Frames:
                    xrLabelCaption.Text = Translation.GetText(19510);
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            } // switch

            // GroupHeader2 holds only xrLabelDescriptionCaption, so this turns the description
            // heading on or off.
            GroupHeader2.Visible = ShowCaption;
            xrLabelDescriptionCaption.Text = Translation.GetText(18577);
        } // OnBeforePrint

        public ProjectType ProjectType
        {
            get
            {
                return _projectType;
            }
            set
            {
                _projectType = value;
            }
        }

        public bool ShowCaption
        {
            get
            {
                return _showCaption;
            }
            set
            {
                _showCaption = value;
            }
        }

        #region Designer generated code

        protected override void Dispose(bool disposing)
        {
            // components is the designer container that owns bsPartList, so disposing it releases
            // the binding source too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.bsPartList = new System.Windows.Forms.BindingSource(this.components);
            this.GroupHeader0 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabelProjectTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelQuantityCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelLengthCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelMaterialCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelQuantity = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelMaterial = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelLength = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPart = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.GroupHeader1Caption = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabelDescriptionCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabelCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.crossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            ((System.ComponentModel.ISupportInitialize)(this.bsPartList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelPart,
            this.xrLabelMaterial,
            this.xrLabelQuantity,
            this.xrLabelLength});
            this.Detail.HeightF = 56F;
            this.Detail.KeepTogether = true;
            // 
            // bsPartList
            // 
            this.bsPartList.DataSource = typeof(Solmelix.Base.JoinPartList);
            // 
            // GroupHeader0
            // 
            this.GroupHeader0.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelProjectTitle,
            this.xrLabelQuantityCaption,
            this.xrLabelLengthCaption,
            this.xrLabelMaterialCaption});
            this.GroupHeader0.Dpi = 254F;
            this.GroupHeader0.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Product", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader0.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WholePage;
            this.GroupHeader0.HeightF = 56F;
            this.GroupHeader0.KeepTogether = true;
            this.GroupHeader0.Name = "GroupHeader0";
            // 
            // xrLabelProjectTitle
            // 
            this.xrLabelProjectTitle.CanGrow = false;
            this.xrLabelProjectTitle.Dpi = 254F;
            this.xrLabelProjectTitle.LocationFloat = new DevExpress.Utils.PointFloat(820F, 0F);
            this.xrLabelProjectTitle.Name = "xrLabelProjectTitle";
            this.xrLabelProjectTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelProjectTitle.SizeF = new System.Drawing.SizeF(370F, 50F);
            this.xrLabelProjectTitle.Text = "xrLabel1";
            // 
            // xrLabelQuantityCaption
            // 
            this.xrLabelQuantityCaption.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CountCaption")});
            this.xrLabelQuantityCaption.Dpi = 254F;
            this.xrLabelQuantityCaption.LocationFloat = new DevExpress.Utils.PointFloat(610F, 0F);
            this.xrLabelQuantityCaption.Name = "xrLabelQuantityCaption";
            this.xrLabelQuantityCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelQuantityCaption.SizeF = new System.Drawing.SizeF(200F, 50F);
            this.xrLabelQuantityCaption.Text = "xrLabelQuantityCaption";
            // 
            // xrLabelLengthCaption
            // 
            this.xrLabelLengthCaption.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "length")});
            this.xrLabelLengthCaption.Dpi = 254F;
            this.xrLabelLengthCaption.StylePriority.UseBorders = false;
            this.xrLabelLengthCaption.LocationFloat = new DevExpress.Utils.PointFloat(1200F, 0F);
            this.xrLabelLengthCaption.Name = "xrLabelLengthCaption";
            this.xrLabelLengthCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelLengthCaption.SizeF = new System.Drawing.SizeF(647.349F, 55.00003F);
            this.xrLabelLengthCaption.Text = "bar_length";
            // 
            // xrLabelMaterialCaption
            // 
            this.xrLabelMaterialCaption.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ProductGroup")});
            this.xrLabelMaterialCaption.Dpi = 254F;
            this.xrLabelMaterialCaption.StylePriority.UseBorders = false;
            this.xrLabelMaterialCaption.LocationFloat = new DevExpress.Utils.PointFloat(3F, 0F);
            this.xrLabelMaterialCaption.Name = "xrLabelMaterialCaption";
            this.xrLabelMaterialCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelMaterialCaption.SizeF = new System.Drawing.SizeF(600F, 55F);
            this.xrLabelMaterialCaption.Text = "material";
            // 
            // xrLabelQuantity
            // 
            this.xrLabelQuantity.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Count")});
            this.xrLabelQuantity.Dpi = 254F;
            this.xrLabelQuantity.StylePriority.UseBorders = false;
            this.xrLabelQuantity.LocationFloat = new DevExpress.Utils.PointFloat(3F, 0F);
            this.xrLabelQuantity.Multiline = true;
            this.xrLabelQuantity.Name = "xrLabelQuantity";
            this.xrLabelQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelQuantity.SizeF = new System.Drawing.SizeF(600F, 55F);
            this.xrLabelQuantity.Text = "quantity";
            // 
            // xrLabelMaterial
            // 
            this.xrLabelMaterial.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Product", "{0}")});
            this.xrLabelMaterial.Dpi = 254F;
            this.xrLabelMaterial.LocationFloat = new DevExpress.Utils.PointFloat(610F, 0F);
            this.xrLabelMaterial.Name = "xrLabelMaterial";
            this.xrLabelMaterial.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelMaterial.SizeF = new System.Drawing.SizeF(200F, 50F);
            this.xrLabelMaterial.Text = "material";
            // 
            // xrLabelLength
            // 
            this.xrLabelLength.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OderNumber")});
            this.xrLabelLength.Dpi = 254F;
            this.xrLabelLength.LocationFloat = new DevExpress.Utils.PointFloat(820F, 0F);
            this.xrLabelLength.Name = "xrLabelLength";
            this.xrLabelLength.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelLength.SizeF = new System.Drawing.SizeF(370F, 50F);
            this.xrLabelLength.Text = "length";
            // 
            // xrLabelPart
            // 
            this.xrLabelPart.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Description")});
            this.xrLabelPart.Dpi = 254F;
            this.xrLabelPart.StylePriority.UseBorders = false;
            this.xrLabelPart.LocationFloat = new DevExpress.Utils.PointFloat(1200F, 0F);
            this.xrLabelPart.Multiline = true;
            this.xrLabelPart.Name = "xrLabelPart";
            this.xrLabelPart.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelPart.SizeF = new System.Drawing.SizeF(647.3489F, 55.00003F);
            this.xrLabelPart.Text = "xrLabelPart";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Dpi = 254F;
            this.GroupFooter1.HeightF = 15F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // GroupHeader1Caption
            // 
            this.GroupHeader1Caption.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelCaption});
            this.GroupHeader1Caption.Dpi = 254F;
            this.GroupHeader1Caption.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WholePage;
            this.GroupHeader1Caption.HeightF = 57F;
            this.GroupHeader1Caption.KeepTogether = true;
            this.GroupHeader1Caption.Level = 1;
            this.GroupHeader1Caption.Name = "GroupHeader1Caption";
            // 
            // xrLabelDescriptionCaption
            // 
            this.xrLabelDescriptionCaption.Dpi = 254F;
            this.xrLabelDescriptionCaption.StylePriority.UseBorders = false;
            this.xrLabelDescriptionCaption.StylePriority.UseTextAlignment = false;
            this.xrLabelDescriptionCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabelDescriptionCaption.Name = "xrLabelDescriptionCaption";
            this.xrLabelDescriptionCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDescriptionCaption.SizeF = new System.Drawing.SizeF(1847.35F, 55F);
            this.xrLabelDescriptionCaption.Text = "Description";
            this.xrLabelDescriptionCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelDescriptionCaption});
            this.GroupHeader2.Dpi = 254F;
            this.GroupHeader2.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WholePage;
            this.GroupHeader2.HeightF = 100F;
            this.GroupHeader2.KeepTogether = true;
            this.GroupHeader2.Level = 2;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xrLabelCaption
            // 
            this.xrLabelCaption.Dpi = 254F;
            this.xrLabelCaption.StylePriority.UseBorders = false;
            this.xrLabelCaption.StylePriority.UseTextAlignment = false;
            this.xrLabelCaption.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
            this.xrLabelCaption.Name = "xrLabelCaption";
            this.xrLabelCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelCaption.SizeF = new System.Drawing.SizeF(1840F, 50F);
            this.xrLabelCaption.Text = "xrLabelCaption";
            this.xrLabelCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // crossBandBox1
            // 
            this.crossBandBox1.BorderWidth = 1F;
            this.crossBandBox1.Dpi = 254F;
            this.crossBandBox1.EndBand = this.GroupFooter1;
            this.crossBandBox1.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 1F);
            this.crossBandBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.crossBandBox1.Name = "crossBandBox1";
            this.crossBandBox1.StartBand = this.GroupHeader1Caption;
            this.crossBandBox1.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.crossBandBox1.WidthF = 1850F;
            // 
            // ReportPartList
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.GroupHeader0,
            this.GroupFooter1,
            this.GroupHeader1Caption,
            this.GroupHeader2});
            this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            this.crossBandBox1});
            this.DataSource = this.bsPartList;
            this.Version = "16.1";
            this.Watermark.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Controls.SetChildIndex(this.GroupHeader2, 0);
            this.Controls.SetChildIndex(this.GroupHeader1Caption, 0);
            this.Controls.SetChildIndex(this.GroupFooter1, 0);
            this.Controls.SetChildIndex(this.GroupHeader0, 0);
            this.Controls.SetChildIndex(this.Detail, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsPartList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion Designer generated code
    } // class ReportPartList
} // namespace
