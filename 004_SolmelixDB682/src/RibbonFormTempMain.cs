/*
 * Mirrors a project's anchor-plate design settings in a ribbon and writes the user's edits back to
 * it. Assigning SubProject subscribes to its PropertyChanged and refreshes right away. Every later
 * change then rebuilds the concrete, anchor and geometry controls from the stored values. The
 * ribbon's click and edit handlers only write values into the SubProject, directly or through
 * PersistDesignData; the resulting PropertyChanged is what updates the controls. Translation and
 * AnchorPool must be set before SubProject, because the refresh does nothing without a translation
 * and always calls the anchor pool delegate.
 */
namespace Solmelix.DB682
{
    using Solmelix.DB682.Anchors;
    using Solmelix.DB682.Design;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using Solmelix.Base;
    using Solmelix.DB682.Geometrie;
    using Solmelix.DB682.Properties;
    using Messages;

    public class RibbonFormTempMain : RibbonForm
    {
        /// <summary>
        /// Owns the image collection, gallery drop-down and popup menus created with it, so Dispose
        /// releases them together.
        /// </summary>
        private IContainer components;
        private RibbonControl ribbonControl;
        private RibbonPageGroup ribbonPageGroupConcrete;
        private BarEditItem barEditItemConcreteClass;
        private RepositoryItemImageComboBox repositoryItemConcreteClass;
        private BarEditItem barEditItemConcreteState;
        private RepositoryItemImageComboBox repositoryItemConcreteState;
        private BarEditItem barEditItemReinforcment;
        private RepositoryItemImageComboBox repositoryItemReinforcment;
        internal RibbonPage ribbonPageDesign;
        private ImageCollection imageCollection;
        private BarButtonItem barButtonItemEdgeCloseToBearingPlate;
        private BarButtonItem barButtonItemEdgeLessCloseToBearingPlate;
        private BarButtonItem barButtonItemEdgeDistanceTopBottom;
        private BarEditItem barEditItemAnchorFamily;
        private RepositoryItemImageComboBox repositoryItemAnchorFamily;
        private BarEditItem barEditItemAnchorMaterial;
        private RepositoryItemImageComboBox repositoryItemAnchorMaterial;
        private BarEditItem barEditItemAnchor;
        private RepositoryItemImageComboBox repositoryItemAnchor;
        private RibbonPageGroup ribbonPageGroupAnchor;
        private BarButtonItem barButtonItemRotate;
        private BarButtonItem barButtonItemEdgeLeft;
        private BarButtonItem barButtonItemEdgeRight;
        private BarButtonItem barButtonItemEdgeBottom;
        private BarButtonItem barButtonItemEdgeTop;
        private BarButtonItem barButtonItemLoadCharacteristic;
        private BarButtonItem barButtonItemLoadDesign;
        private BarButtonItem barButtonItemAnchorplate;
        /// <summary>
        /// UpdateGeometry and OnTranslationChanged address this gallery's items by position 0 to 6
        /// in its first group, so the order of items added in InitializeComponent must stay fixed.
        /// </summary>
        private GalleryDropDown galleryDropDownAnchorplate;
        private RibbonPageGroup ribbonPageGroupGeometry;
        private BarButtonItem barButtonItemEdges;
        private PopupMenu popupMenuEdges;
        private BarButtonItem barButtonItemLoad;
        private PopupMenu popupMenuLoad;
        private BarButtonItem barButtonItemReinforcmentEdge;
        private PopupMenu popupMenuReinforcmentEdge;
        private BarButtonItem barButtonItemIntermediateLayer;
        private PopupMenu popupMenuIntermediateLayer;
        private BarEditItem barEditItemLayerThickness;
        private RepositoryItemTextEdit repositoryItemLayerThickness;
        private BarStaticItem barStaticItemLayerThickness;
        private BarStaticItem barStaticItemUnit;
        private BarButtonItem barButtonItemWithoutIntermediateLayer;
        private BarButtonItem barButtonItemWithIntermediateLayer;
        private BarButtonItem barButtonItemMultiDesign;
        private BarButtonItem barButtonItemDefaultView;
        private RibbonPageGroup ribbonPageGroupView;

        /// <summary>
        /// Raised only by the ribbon's default-view button; the form itself does nothing else on
        /// that click.
        /// </summary>
        public event EventHandler DefaultView;

        private HintTools hintTools;

        public HintTools HintTools
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return hintTools; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { hintTools = value; }
        }

        private ITranslation translation;

        /// <summary>
        /// Swapping the translation moves the TranslationChanged subscription from the old object
        /// to the new one, so only the current translation can rewrite captions.
        /// </summary>
        public ITranslation Translation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return translation; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Reassigning the same object returns early, which avoids subscribing the handler
                // a second time.
                if (translation == value)
                {
                    return;
                }

                if (translation != null)
                {
                    translation.TranslationChanged -= OnTranslationChanged;
                }

                translation = value;
                if (translation != null)
                {
                    translation.TranslationChanged += OnTranslationChanged;
                    // Applies captions at once instead of waiting for the next language change. A
                    // null translation leaves the last captions in place.
                    OnTranslationChanged(null, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Invoked on every anchor refresh and by the multi-design dialog, so it must be set and
        /// must return a pool before SubProject is assigned.
        /// </summary>
        private Modul.GetAnchorPool anchorPool;

        public Modul.GetAnchorPool AnchorPool
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return anchorPool; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { anchorPool = value; }
        }

        /// <summary>
        /// Returns the resource string at the given index; used for settings keys, item names and
        /// fixed design-time captions.
        /// </summary>
        private static string S(int index)
        {
            return ResourceStrings.GetString(index);
        }

        /// <summary>
        /// Overwrites every translatable caption on the ribbon. It needs a non-null Translation and
        /// runs on every TranslationChanged event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnTranslationChanged(object d, EventArgs e)
        {
            barEditItemConcreteClass.Caption = Translation.GetText(8824L);
            barEditItemConcreteState.Caption = Translation.GetText(17300L);
            barEditItemReinforcment.Caption = Translation.GetText(8805L);
            barButtonItemEdgeCloseToBearingPlate.Caption = Translation.GetText(8809L);
            // The translated text has one resource substring replaced by another before it is
            // shown. The next caption joins two translated texts with a resource separator, each
            // with its own replacement.
            barButtonItemEdgeLessCloseToBearingPlate.Caption = Translation.GetText(8810L).Replace(S(6344), S(6352));
            barButtonItemEdgeDistanceTopBottom.Caption = Translation.GetText(8811L).Replace(S(6358), S(6366)) +
                                S(6372) +
                                Translation.GetText(8812L).Replace(S(6378), S(6386));
            ribbonPageGroupConcrete.Text = Translation.GetText(17301L);
            ribbonPageGroupGeometry.Text = Translation.GetText(17302L);
            ribbonPageGroupAnchor.Text = Translation.GetText(17303L);
            barButtonItemEdges.Caption = Translation.GetText(17307L);
            barButtonItemEdgeLeft.Caption = Translation.GetText(17308L);
            barButtonItemEdgeRight.Caption = Translation.GetText(17309L);
            barButtonItemEdgeBottom.Caption = Translation.GetText(17310L);
            barButtonItemEdgeTop.Caption = Translation.GetText(17311L);
            barButtonItemAnchorplate.Caption = Translation.GetText(17319L);
            // Gallery items 0 to 6 take text ids counting down from 17318 to 17312, so item 0 uses
            // 17318 and item 6 uses 17312.
            galleryDropDownAnchorplate.Gallery.Groups[0].Items[0].Caption = Translation.GetText(17318L);
            galleryDropDownAnchorplate.Gallery.Groups[0].Items[1].Caption = Translation.GetText(17317L);
            galleryDropDownAnchorplate.Gallery.Groups[0].Items[2].Caption = Translation.GetText(17316L);
            galleryDropDownAnchorplate.Gallery.Groups[0].Items[3].Caption = Translation.GetText(17315L);
            galleryDropDownAnchorplate.Gallery.Groups[0].Items[4].Caption = Translation.GetText(17314L);
            galleryDropDownAnchorplate.Gallery.Groups[0].Items[5].Caption = Translation.GetText(17313L);
            galleryDropDownAnchorplate.Gallery.Groups[0].Items[6].Caption = Translation.GetText(17312L);
            barButtonItemRotate.Caption = Translation.GetText(17320L);
            ribbonPageDesign.Text = Translation.GetText(17321L);
            barButtonItemWithoutIntermediateLayer.Caption = Translation.GetText(17323L);
            barButtonItemWithoutIntermediateLayer.Description = Translation.GetText(8878L);
            barButtonItemWithIntermediateLayer.Caption = Translation.GetText(17322L);
            barButtonItemWithIntermediateLayer.Description = Translation.GetText(8821L);
            barStaticItemLayerThickness.Caption = Translation.GetText(17326L);
            barButtonItemMultiDesign.Caption = Translation.GetText(8852L);
            barButtonItemLoadCharacteristic.Caption = Translation.GetText(17589L);
            barButtonItemLoadCharacteristic.Description = Translation.GetText(17588L);
            barButtonItemLoadDesign.Caption = Translation.GetText(17587L);
            barButtonItemLoadDesign.Description = Translation.GetText(17586L);
            ribbonPageGroupView.Text = Translation.GetText(18168L);
            barButtonItemDefaultView.Caption = Translation.GetText(18167L);
        }

        /// <summary>
        /// The mask is applied once here with the default EditDelay of 0 and again whenever
        /// EditDelay changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RibbonFormTempMain()
        {
            InitializeComponent();
            UpdateEditMask();
        }

        /// <summary>
        /// Re-applies the thickness editor's numeric mask through NumericTools, passing the current
        /// EditDelay.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateEditMask()
        {
            Solmelix.Base.NumericTools.SetMaskLengthWithExtension(repositoryItemLayerThickness, false, EditDelay);
        }

        private SubProject subProject;

        /// <summary>
        /// Setting a new project unsubscribes from the previous one, so edits in an old project no
        /// longer reach this ribbon.
        /// </summary>
        public SubProject SubProject
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return subProject; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (subProject != null)
                {
                    subProject.PropertyChanged -= OnSubProjectPropertyChanged;
                }

                subProject = value;
                if (subProject != null)
                {
                    subProject.PropertyChanged += OnSubProjectPropertyChanged;
                    // The empty property name stands for a full refresh. The handler ignores the
                    // name anyway and always rebuilds every control group.
                    OnSubProjectPropertyChanged(null, new PropertyChangedEventArgs(string.Empty));
                }
            }
        }

        private int editDelay;

        /// <summary>
        /// Changing the delay re-applies the layer-thickness mask; setting the same value again
        /// skips that work.
        /// </summary>
        public int EditDelay
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return editDelay; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (editDelay == value)
                {
                    return;
                }

                editDelay = value;
                UpdateEditMask();
            }
        }

        /// <summary>
        /// Runs for every property change of the SubProject. It refreshes concrete, then anchors,
        /// then geometry, each reading its values back from the project.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSubProjectPropertyChanged(object d, PropertyChangedEventArgs e)
        {
            // Without a translation, captions and combo items cannot be built. A SubProject
            // assigned before Translation therefore stays unshown until its next property change.
            if (Translation == null)
            {
                return;
            }

            UpdateConcrete();
            UpdateAnchors();
            UpdateGeometry();
        }

        /// <summary>
        /// Rebuilds the anchorplate gallery check, the edge toggles, the load mode and the
        /// intermediate layer controls from the project settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateGeometry()
        {
            // Clears every check first so that only the stored layout ends up checked, even when
            // the layout changed since the last refresh.
            foreach (GalleryItem item in galleryDropDownAnchorplate.Gallery.Groups[0].Items)
            {
                item.Checked = false;
            }

            // The ribbon shows the layout, edges and intermediate layer the design uses, also those
            // of an import. A project without a stored layout counts as Sechsfachduebel, which
            // checks item 4. The chosen item's image also becomes the drop-down button's large glyph.
            var designData = new DesignData(SubProject);
            switch (designData.Type)
            {
                case Types.Anchorplate.Einzelduebel:
                    galleryDropDownAnchorplate.Gallery.Groups[0].Items[0].Checked = true;
                    barButtonItemAnchorplate.LargeGlyph = galleryDropDownAnchorplate.Gallery.Groups[0].Items[0].Image;
                    break;

                case Types.Anchorplate.Zweifachduebel:
                    galleryDropDownAnchorplate.Gallery.Groups[0].Items[1].Checked = true;
                    barButtonItemAnchorplate.LargeGlyph = galleryDropDownAnchorplate.Gallery.Groups[0].Items[1].Image;
                    break;

                case Types.Anchorplate.Dreifachduebel:
                    galleryDropDownAnchorplate.Gallery.Groups[0].Items[2].Checked = true;
                    barButtonItemAnchorplate.LargeGlyph = galleryDropDownAnchorplate.Gallery.Groups[0].Items[2].Image;
                    break;

                case Types.Anchorplate.Vierfachduebel:
                    galleryDropDownAnchorplate.Gallery.Groups[0].Items[3].Checked = true;
                    barButtonItemAnchorplate.LargeGlyph = galleryDropDownAnchorplate.Gallery.Groups[0].Items[3].Image;
                    break;

                case Types.Anchorplate.Sechsfachduebel:
                    galleryDropDownAnchorplate.Gallery.Groups[0].Items[4].Checked = true;
                    barButtonItemAnchorplate.LargeGlyph = galleryDropDownAnchorplate.Gallery.Groups[0].Items[4].Image;
                    break;

                case Types.Anchorplate.Achtfachduebel:
                    galleryDropDownAnchorplate.Gallery.Groups[0].Items[5].Checked = true;
                    barButtonItemAnchorplate.LargeGlyph = galleryDropDownAnchorplate.Gallery.Groups[0].Items[5].Image;
                    break;

                case Types.Anchorplate.MehrfachduebelUser:
                    galleryDropDownAnchorplate.Gallery.Groups[0].Items[6].Checked = true;
                    barButtonItemAnchorplate.LargeGlyph = galleryDropDownAnchorplate.Gallery.Groups[0].Items[6].Image;
                    break;

                // Any layout value not listed above throws, so a new enum member needs its own
                // case and gallery item here.
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // Each free-edge toggle is down when the design has a finite edge on that side (edges in
            // the order left, top, right, bottom).
            barButtonItemEdgeLeft.Down = !designData.EdgeDistances[0].Infinity;
            barButtonItemEdgeRight.Down = !designData.EdgeDistances[2].Infinity;
            barButtonItemEdgeTop.Down = !designData.EdgeDistances[1].Infinity;
            barButtonItemEdgeBottom.Down = !designData.EdgeDistances[3].Infinity;

            // The load mode flag defaults to true, which means design loads. The two load buttons
            // are set to opposite states so that exactly one appears pressed.
            var flag = SubProject.GetBoolean(S(6582), true);
            barButtonItemLoadDesign.Down = flag;
            barButtonItemLoadCharacteristic.Down = !flag;
            // The drop-down button copies the active option's glyph and caption.
            // OnTranslationChanged must therefore run before this line for the caption to be
            // translated.
            barButtonItemLoad.LargeGlyph = flag ? barButtonItemLoadDesign.LargeGlyph : barButtonItemLoadCharacteristic.LargeGlyph;
            barButtonItemLoad.Caption = flag ? barButtonItemLoadDesign.Caption : barButtonItemLoadCharacteristic.Caption;

            // The thickness label, editor and unit appear only when the design has an intermediate
            // layer. The editor shows the design's thickness, 10 when no value is stored.
            if (designData.Zwischenschicht)
            {
                barButtonItemIntermediateLayer.Caption = Translation.GetText(17324L);
                barButtonItemIntermediateLayer.LargeGlyph = barButtonItemWithIntermediateLayer.LargeGlyph;
                barButtonItemWithoutIntermediateLayer.Down = false;
                barButtonItemWithIntermediateLayer.Down = true;
                barStaticItemLayerThickness.Visibility = BarItemVisibility.Always;
                barEditItemLayerThickness.Visibility = BarItemVisibility.Always;
                barStaticItemUnit.Visibility = BarItemVisibility.Always;
                // Assigning EditValue raises the editor's EditValueChanged, whose
                // LayerThicknessChanged handler writes the value back to the project.
                barEditItemLayerThickness.EditValue = designData.Hebelarm;
            }
            else
            {
                barButtonItemIntermediateLayer.Caption = Translation.GetText(17325L);
                barButtonItemIntermediateLayer.LargeGlyph = barButtonItemWithoutIntermediateLayer.LargeGlyph;
                barButtonItemWithIntermediateLayer.Down = false;
                barButtonItemWithoutIntermediateLayer.Down = true;
                barStaticItemLayerThickness.Visibility = BarItemVisibility.Never;
                barEditItemLayerThickness.Visibility = BarItemVisibility.Never;
                barStaticItemUnit.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Rebuilds the concrete class, concrete state and reinforcement combos from scratch on
        /// every refresh, then selects the values DesignData reads from the project.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateConcrete()
        {
            var designData = new DesignData(SubProject);

            // Clearing before adding keeps repeated refreshes from duplicating entries. Every
            // class item uses image index 2 of the image collection.
            repositoryItemConcreteClass.Items.Clear();
            repositoryItemConcreteClass.Items.Add(new ImageComboBoxItem(S(6660), ConcreteClass.B15, 2));
            repositoryItemConcreteClass.Items.Add(new ImageComboBoxItem(S(6682), ConcreteClass.B25, 2));
            repositoryItemConcreteClass.Items.Add(new ImageComboBoxItem(S(6704), ConcreteClass.B35, 2));
            repositoryItemConcreteClass.Items.Add(new ImageComboBoxItem(S(6726), ConcreteClass.B45, 2));
            repositoryItemConcreteClass.Items.Add(new ImageComboBoxItem(S(6748), ConcreteClass.B55, 2));
            repositoryItemConcreteClass.Items.Add(new ImageComboBoxItem(S(6770), ConcreteClass.B65, 2));
            repositoryItemConcreteClass.Items.Add(new ImageComboBoxItem(S(6792), ConcreteClass.B75, 2));
            barEditItemConcreteClass.EditValue = designData.ConcreteClass;

            repositoryItemConcreteState.Items.Clear();
            // Cracked and uncracked states use image indices 3 and 4; the reinforcement spacings
            // below use 6 and 5.
            repositoryItemConcreteState.Items.Add(new ImageComboBoxItem(Translation.GetText(8783L), ConcreteState.cracked, 3));
            repositoryItemConcreteState.Items.Add(new ImageComboBoxItem(Translation.GetText(8784L), ConcreteState.uncracked, 4));
            var concreteState = designData.ConcreteState;
            barEditItemConcreteState.EditValue = concreteState;

            repositoryItemReinforcment.Items.Clear();
            repositoryItemReinforcment.Items.Add(new ImageComboBoxItem(Translation.GetText(8807L), ReinforcmentSpacing.Standard, 6));
            repositoryItemReinforcment.Items.Add(new ImageComboBoxItem(Translation.GetText(8808L), ReinforcmentSpacing.DIN, 5));
            barEditItemReinforcment.EditValue = designData.Reinforcment;

            var reinforcmentEdge = designData.ReinforcmentEdge;

            // The three edge-reinforcement check buttons are set from the stored value only when
            // the concrete is cracked.
            if (concreteState == ConcreteState.cracked)
            {
                barButtonItemEdgeCloseToBearingPlate.Down = reinforcmentEdge == ReinforcmentEdge.CloseToBearingPlateEdge;
                barButtonItemEdgeLessCloseToBearingPlate.Down = reinforcmentEdge == ReinforcmentEdge.LessCloseToBearingPlateEdge;
                barButtonItemEdgeDistanceTopBottom.Down = reinforcmentEdge == ReinforcmentEdge.DistanceTopBottom;
            }

            // The edge-reinforcement drop-down is hidden unless the concrete is cracked and at
            // least one edge distance is finite. For example, cracked concrete with every edge
            // distance infinite hides it and returns.
            if (concreteState != ConcreteState.cracked || new DesignData(SubProject).EdgeDistances.AllInfinity)
            {
                barButtonItemReinforcmentEdge.Visibility = BarItemVisibility.Never;
                return;
            }

            barButtonItemReinforcmentEdge.Visibility = BarItemVisibility.Always;

            // The drop-down copies the glyph of the matching option button and takes its own
            // translated caption. A value outside the three known edges throws.
            switch (reinforcmentEdge)
            {
                case ReinforcmentEdge.CloseToBearingPlateEdge:
                    barButtonItemReinforcmentEdge.LargeGlyph = barButtonItemEdgeCloseToBearingPlate.LargeGlyph;
                    barButtonItemReinforcmentEdge.Caption = Translation.GetText(17304L);
                    return;

                case ReinforcmentEdge.LessCloseToBearingPlateEdge:
                    barButtonItemReinforcmentEdge.LargeGlyph = barButtonItemEdgeLessCloseToBearingPlate.LargeGlyph;
                    barButtonItemReinforcmentEdge.Caption = Translation.GetText(17305L);
                    return;

                case ReinforcmentEdge.DistanceTopBottom:
                    barButtonItemReinforcmentEdge.LargeGlyph = barButtonItemEdgeDistanceTopBottom.LargeGlyph;
                    barButtonItemReinforcmentEdge.Caption = Translation.GetText(17306L);
                    return;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Fills three chained combos from the anchor pool: families, the materials of the selected
        /// family, and the anchors of the selected material.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateAnchors()
        {
            repositoryItemAnchorFamily.Items.Clear();
            var num = 0;
            // The nth family gets image index n in the shared image collection. Each item's value
            // is that family's SelectedAnchor, so the handler can cast the selection to Anchor.
            foreach (AnchorFamily anchorFamily in AnchorPool.Invoke())
            {
                repositoryItemAnchorFamily.Items.Add(new ImageComboBoxItem(anchorFamily.GetCaption(Translation), anchorFamily.SelectedAnchor, num));
                num++;
            }
            // Every combo's edit value is set to the pool's SelectedAnchor. A combo item is shown
            // as selected only when its value equals that anchor.
            barEditItemAnchorFamily.EditValue = AnchorPool.Invoke().SelectedAnchor;

            repositoryItemAnchorMaterial.Items.Clear();
            // The material items use each material's Selected as their value. Unlike the family
            // items, they get no image index.
            foreach (AnchorMaterial anchorMaterial in AnchorPool.Invoke().Selected)
            {
                repositoryItemAnchorMaterial.Items.Add(new ImageComboBoxItem(anchorMaterial.GetCaption(Translation), anchorMaterial.Selected));
            }
            barEditItemAnchorMaterial.EditValue = AnchorPool.Invoke().SelectedAnchor;

            repositoryItemAnchor.Items.Clear();
            // The anchor list comes from the selected family's selected material, so it changes
            // whenever the family or the material changes.
            foreach (Anchor anchor in AnchorPool.Invoke().Selected.Selected)
            {
                repositoryItemAnchor.Items.Add(new ImageComboBoxItem(anchor.GetCaptionWithMaterial(Translation), anchor));
            }
            barEditItemAnchor.EditValue = AnchorPool.Invoke().SelectedAnchor;
        }

        /// <summary>
        /// Casts the combo's edit value to ConcreteClass and stores it through PersistDesignData.
        /// The resulting project change triggers a full refresh.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ConcreteClassChanged(object d, EventArgs e)
        {
            new PersistDesignData(SubProject).ConcreteClass = (ConcreteClass)DevExpressTools.GetEditValueObject(d);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ConcreteStateChanged(object d, EventArgs e)
        {
            new PersistDesignData(SubProject).ConcreteState = (ConcreteState)DevExpressTools.GetEditValueObject(d);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReinforcmentChanged(object d, EventArgs e)
        {
            new PersistDesignData(SubProject).Reinforcment = (ReinforcmentSpacing)DevExpressTools.GetEditValueObject(d);
        }

        /// <summary>
        /// The three edge-reinforcement handlers each store one fixed ReinforcmentEdge value. The
        /// buttons share GroupIndex 14, so they behave as one exclusive group.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EdgeCloseToBearingPlateClick(object d, ItemClickEventArgs e)
        {
            new PersistDesignData(SubProject).ReinforcmentEdge = ReinforcmentEdge.CloseToBearingPlateEdge;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EdgeLessCloseToBearingPlateClick(object d, ItemClickEventArgs e)
        {
            new PersistDesignData(SubProject).ReinforcmentEdge = ReinforcmentEdge.LessCloseToBearingPlateEdge;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EdgeDistanceTopBottomClick(object d, ItemClickEventArgs e)
        {
            new PersistDesignData(SubProject).ReinforcmentEdge = ReinforcmentEdge.DistanceTopBottom;
        }

        /// <summary>
        /// Family, material and anchor handlers all cast the selected value to Anchor and store its
        /// ArtComplete, each under its own resource key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AnchorFamilyChanged(object d, EventArgs e)
        {
            SubProject.SetValue(S(6814), ((Anchor)DevExpressTools.GetEditValueObject(d)).ArtComplete);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AnchorMaterialChanged(object d, EventArgs e)
        {
            SubProject.SetValue(S(6830), ((Anchor)DevExpressTools.GetEditValueObject(d)).ArtComplete);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AnchorChanged(object d, EventArgs e)
        {
            SubProject.SetValue(S(6846), ((Anchor)DevExpressTools.GetEditValueObject(d)).ArtComplete);
        }

        /// <summary>
        /// The four edge handlers store the clicked button's current Down state under their own
        /// resource keys.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EdgeLeftClick(object d, ItemClickEventArgs e)
        {
            SubProject.SetValue(S(6426), barButtonItemEdgeLeft.Down);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EdgeRightClick(object d, ItemClickEventArgs e)
        {
            SubProject.SetValue(S(6464), barButtonItemEdgeRight.Down);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EdgeBottomClick(object d, ItemClickEventArgs e)
        {
            SubProject.SetValue(S(6540), barButtonItemEdgeBottom.Down);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EdgeTopClick(object d, ItemClickEventArgs e)
        {
            SubProject.SetValue(S(6504), barButtonItemEdgeTop.Down);
        }

        /// <summary>
        /// Load design and load characteristic write opposite values of one flag. The buttons share
        /// GroupIndex 9, and UpdateGeometry sets them from the same flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadDesignClick(object d, ItemClickEventArgs e)
        {
            SubProject.SetValue(S(6582), true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadCharacteristicClick(object d, ItemClickEventArgs e)
        {
            SubProject.SetValue(S(6582), false);
        }

        /// <summary>
        /// Calls PersistDesignData.Rotate with true; the refresh that follows reads the rotated
        /// geometry back from the project.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RotateClick(object d, ItemClickEventArgs e)
        {
            new PersistDesignData(SubProject).Rotate(true);
        }

        /// <summary>
        /// Maps the clicked gallery item's Tag to a layout value and stores it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AnchorplateGalleryItemClick(object d, GalleryItemClickEventArgs e)
        {
            // The Tags are set in InitializeComponent to 0, 1, 2, 3, 4, 6 and 8, so the cases skip
            // 5 and 7. The cast needs an int Tag.
            switch ((int)e.Item.Tag)
            {
                case 0:
                    SubProject.SetValue(S(6392), Types.Anchorplate.Einzelduebel);
                    return;
                case 1:
                    SubProject.SetValue(S(6392), Types.Anchorplate.Zweifachduebel);
                    return;
                case 2:
                    SubProject.SetValue(S(6392), Types.Anchorplate.Dreifachduebel);
                    return;
                case 3:
                    SubProject.SetValue(S(6392), Types.Anchorplate.Vierfachduebel);
                    return;
                case 4:
                    SubProject.SetValue(S(6392), Types.Anchorplate.Sechsfachduebel);
                    return;
                // Tag 6 belongs to the sixth gallery item and tag 8 to the seventh, so Tag values
                // are not item positions.
                case 6:
                    SubProject.SetValue(S(6392), Types.Anchorplate.Achtfachduebel);
                    return;
                case 8:
                    SubProject.SetValue(S(6392), Types.Anchorplate.MehrfachduebelUser);
                    return;
                // Any other Tag throws. A new gallery item therefore needs a matching case here
                // and in UpdateGeometry.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Runs after AnchorplateGalleryItemClick and stores the spacings of the layout just stored,
        /// as the import does, so the anchor group sits centred on the plate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AnchorplateSpacingsGalleryItemClick(object d, GalleryItemClickEventArgs e)
        {
            var designData = new PersistDesignData(SubProject);
            designData.Spacings = designData.DefaultSpacings();
        }

        /// <summary>
        /// Both intermediate-layer handlers write the Zwischenschicht flag. The refresh that
        /// follows shows or hides the thickness controls; the buttons share GroupIndex 334.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WithoutIntermediateLayerClick(object d, ItemClickEventArgs e)
        {
            new PersistDesignData(SubProject).Zwischenschicht = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WithIntermediateLayerClick(object d, ItemClickEventArgs e)
        {
            new PersistDesignData(SubProject).Zwischenschicht = true;
        }

        /// <summary>
        /// Stores the editor's edit value without converting it. Parsing and range depend on the
        /// editor's mask and edit format.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LayerThicknessChanged(object d, EventArgs e)
        {
            SubProject.SetValue(S(6640), DevExpressTools.GetEditValueObject(d));
        }

        /// <summary>
        /// Opens the multi-anchor dialog with the current pool and design data, and stores the
        /// returned anchor's ArtComplete.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MultiDesignClick(object d, ItemClickEventArgs e)
        {
            Anchor anchor = FormMultiDesign.ShowMultiDesign(Translation, AnchorPool.Invoke(), new DesignData(SubProject));
            // A null result means the dialog closed without a choice, and the project is left
            // unchanged.
            if (anchor != null)
            {
                SubProject.SetValue(S(7324), anchor.ArtComplete);
            }
        }

        /// <summary>
        /// Protected so that derived forms can raise the event themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaiseDefaultView()
        {
            // Copying the delegate to a local means a handler removed between the null check and
            // the call cannot cause a null invocation.
            var eventHandler = DefaultView;
            if (eventHandler != null)
            {
                eventHandler(this, EventArgs.Empty);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DefaultViewClick(object d, ItemClickEventArgs e)
        {
            RaiseDefaultView();
        }

        /// <summary>
        /// Lets go of the translation and the sub-project and disposes the components container
        /// only on explicit disposal; the base class then
        /// releases the ribbon and the form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Translation = null;
                SubProject = null;
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and configures every ribbon item, wires each handler and sets design-time
        /// captions that OnTranslationChanged later replaces. Initial Down states and edit values
        /// are defaults that the first SubProject refresh overwrites. The gallery item Tags are the
        /// values AnchorplateGalleryItemClick switches on. The item and image order must also match
        /// the positions and image indices used by the refresh methods. Most components are wrapped
        /// in BeginInit/EndInit and layout is suspended, so their settings take effect together.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof (RibbonFormTempMain));
            var galleryItemGroup = new GalleryItemGroup();
            var galleryItem = new GalleryItem();
            var option = new GalleryItem();
            var galleryItem2 = new GalleryItem();
            var option2 = new GalleryItem();
            var galleryItem3 = new GalleryItem();
            var galleryItem4 = new GalleryItem();
            var galleryItem5 = new GalleryItem();
            ribbonControl = new RibbonControl();
            barEditItemConcreteClass = new BarEditItem();
            repositoryItemConcreteClass = new RepositoryItemImageComboBox();
            imageCollection = new ImageCollection(components);
            barEditItemConcreteState = new BarEditItem();
            repositoryItemConcreteState = new RepositoryItemImageComboBox();
            barEditItemReinforcment = new BarEditItem();
            repositoryItemReinforcment = new RepositoryItemImageComboBox();
            barButtonItemEdgeCloseToBearingPlate = new BarButtonItem();
            barButtonItemEdgeLessCloseToBearingPlate = new BarButtonItem();
            barButtonItemEdgeDistanceTopBottom = new BarButtonItem();
            barEditItemAnchorFamily = new BarEditItem();
            repositoryItemAnchorFamily = new RepositoryItemImageComboBox();
            barEditItemAnchorMaterial = new BarEditItem();
            repositoryItemAnchorMaterial = new RepositoryItemImageComboBox();
            barEditItemAnchor = new BarEditItem();
            repositoryItemAnchor = new RepositoryItemImageComboBox();
            barButtonItemRotate = new BarButtonItem();
            barButtonItemEdgeLeft = new BarButtonItem();
            barButtonItemEdgeRight = new BarButtonItem();
            barButtonItemEdgeBottom = new BarButtonItem();
            barButtonItemEdgeTop = new BarButtonItem();
            barButtonItemLoadCharacteristic = new BarButtonItem();
            barButtonItemLoadDesign = new BarButtonItem();
            barButtonItemAnchorplate = new BarButtonItem();
            galleryDropDownAnchorplate = new GalleryDropDown(components);
            barButtonItemEdges = new BarButtonItem();
            popupMenuEdges = new PopupMenu(components);
            barButtonItemLoad = new BarButtonItem();
            popupMenuLoad = new PopupMenu(components);
            barButtonItemReinforcmentEdge = new BarButtonItem();
            popupMenuReinforcmentEdge = new PopupMenu(components);
            barButtonItemIntermediateLayer = new BarButtonItem();
            popupMenuIntermediateLayer = new PopupMenu(components);
            barButtonItemWithoutIntermediateLayer = new BarButtonItem();
            barButtonItemWithIntermediateLayer = new BarButtonItem();
            barEditItemLayerThickness = new BarEditItem();
            repositoryItemLayerThickness = new RepositoryItemTextEdit();
            barStaticItemLayerThickness = new BarStaticItem();
            barStaticItemUnit = new BarStaticItem();
            barButtonItemMultiDesign = new BarButtonItem();
            barButtonItemDefaultView = new BarButtonItem();
            ribbonPageDesign = new RibbonPage();
            ribbonPageGroupConcrete = new RibbonPageGroup();
            ribbonPageGroupGeometry = new RibbonPageGroup();
            ribbonPageGroupAnchor = new RibbonPageGroup();
            ribbonPageGroupView = new RibbonPageGroup();
            ((ISupportInitialize) ribbonControl).BeginInit();
            ((ISupportInitialize) repositoryItemConcreteClass).BeginInit();
            ((ISupportInitialize) imageCollection).BeginInit();
            ((ISupportInitialize) repositoryItemConcreteState).BeginInit();
            ((ISupportInitialize) repositoryItemReinforcment).BeginInit();
            ((ISupportInitialize) repositoryItemAnchorFamily).BeginInit();
            ((ISupportInitialize) repositoryItemAnchorMaterial).BeginInit();
            ((ISupportInitialize) repositoryItemAnchor).BeginInit();
            ((ISupportInitialize) galleryDropDownAnchorplate).BeginInit();
            ((ISupportInitialize) popupMenuEdges).BeginInit();
            ((ISupportInitialize) popupMenuLoad).BeginInit();
            ((ISupportInitialize) popupMenuReinforcmentEdge).BeginInit();
            ((ISupportInitialize) popupMenuIntermediateLayer).BeginInit();
            ((ISupportInitialize) repositoryItemLayerThickness).BeginInit();
            SuspendLayout();
            ribbonControl.ApplicationButtonText = null;
            ribbonControl.AutoSizeItems = true;
            ((BarItem)ribbonControl.ExpandCollapseItem).Id = 0;
            ((BarItem)ribbonControl.ExpandCollapseItem).Name = "";
            ribbonControl.Items.AddRange(new BarItem[]
            {
                (BarItem)ribbonControl.ExpandCollapseItem, barEditItemConcreteClass, barEditItemConcreteState, barEditItemReinforcment,
                barButtonItemEdgeCloseToBearingPlate, barButtonItemEdgeLessCloseToBearingPlate, barButtonItemEdgeDistanceTopBottom,
                barEditItemAnchorFamily, barEditItemAnchorMaterial, barEditItemAnchor, barButtonItemRotate, barButtonItemEdgeLeft,
                barButtonItemEdgeRight, barButtonItemEdgeBottom, barButtonItemEdgeTop, barButtonItemLoadCharacteristic,
                barButtonItemLoadDesign, barButtonItemAnchorplate, barButtonItemEdges, barButtonItemLoad,
                barButtonItemReinforcmentEdge, barButtonItemIntermediateLayer, barEditItemLayerThickness,
                barStaticItemLayerThickness, barStaticItemUnit, barButtonItemWithoutIntermediateLayer,
                barButtonItemWithIntermediateLayer, barButtonItemMultiDesign, barButtonItemDefaultView
            });
            ribbonControl.Location = new Point(0, 0);
            ribbonControl.MaxItemId = 47;
            ribbonControl.Name = S(7340);
            ribbonControl.Pages.AddRange(new[] {ribbonPageDesign});
            ribbonControl.RepositoryItems.AddRange(new RepositoryItem[]
            {
                repositoryItemConcreteClass, repositoryItemConcreteState, repositoryItemReinforcment, repositoryItemAnchorFamily,
                repositoryItemAnchorMaterial, repositoryItemAnchor, repositoryItemLayerThickness
            });
            ribbonControl.Size = new Size(1207, 148);
            barEditItemConcreteClass.Caption = S(7356);
            barEditItemConcreteClass.Edit = repositoryItemConcreteClass;
            barEditItemConcreteClass.Id = 1;
            barEditItemConcreteClass.Name = S(7400);
            barEditItemConcreteClass.Width = 150;
            barEditItemConcreteClass.EditValueChanged += ConcreteClassChanged;
            repositoryItemConcreteClass.AllowFocused = false;
            repositoryItemConcreteClass.Appearance.Font = new Font(S(7452), 8.25f, FontStyle.Bold);
            repositoryItemConcreteClass.Appearance.ForeColor = Color.MidnightBlue;
            repositoryItemConcreteClass.Appearance.Options.UseFont = true;
            repositoryItemConcreteClass.Appearance.Options.UseForeColor = true;
            repositoryItemConcreteClass.AppearanceDropDown.Font = new Font(S(7468), 8.25f, FontStyle.Bold);
            repositoryItemConcreteClass.AppearanceDropDown.Options.UseFont = true;
            repositoryItemConcreteClass.AutoHeight = false;
            repositoryItemConcreteClass.BorderStyle = BorderStyles.NoBorder;
            repositoryItemConcreteClass.Buttons.AddRange(new[] {new EditorButton(ButtonPredefines.Combo)});
            repositoryItemConcreteClass.HighlightedItemStyle = HighlightStyle.Skinned;
            repositoryItemConcreteClass.Name = S(7484);
            repositoryItemConcreteClass.SmallImages = imageCollection;
            imageCollection.ImageStream = (ImageCollectionStreamer) resources.GetObject(S(7568));
            imageCollection.Images.SetKeyName(0, S(7620));
            imageCollection.Images.SetKeyName(1, S(7648));
            imageCollection.Images.SetKeyName(2, S(7682));
            imageCollection.Images.SetKeyName(3, S(7708));
            imageCollection.Images.SetKeyName(4, S(7750));
            imageCollection.Images.SetKeyName(5, S(7796));
            imageCollection.Images.SetKeyName(6, S(7856));
            barEditItemConcreteState.Caption = S(7918);
            barEditItemConcreteState.Edit = repositoryItemConcreteState;
            barEditItemConcreteState.Id = 2;
            barEditItemConcreteState.Name = S(7946);
            barEditItemConcreteState.Width = 150;
            barEditItemConcreteState.EditValueChanged += ConcreteStateChanged;
            repositoryItemConcreteState.AllowFocused = false;
            repositoryItemConcreteState.Appearance.Font = new Font(S(7998), 8.25f, FontStyle.Bold);
            repositoryItemConcreteState.Appearance.ForeColor = Color.MidnightBlue;
            repositoryItemConcreteState.Appearance.Options.UseFont = true;
            repositoryItemConcreteState.Appearance.Options.UseForeColor = true;
            repositoryItemConcreteState.AppearanceDropDown.Font = new Font(S(8014), 8.25f, FontStyle.Bold);
            repositoryItemConcreteState.AppearanceDropDown.Options.UseFont = true;
            repositoryItemConcreteState.AutoHeight = false;
            repositoryItemConcreteState.BorderStyle = BorderStyles.NoBorder;
            repositoryItemConcreteState.Buttons.AddRange(new[] {new EditorButton(ButtonPredefines.Combo)});
            repositoryItemConcreteState.HighlightedItemStyle = HighlightStyle.Skinned;
            repositoryItemConcreteState.Name = S(8030);
            repositoryItemConcreteState.SmallImages = imageCollection;
            barEditItemReinforcment.Caption = S(8114);
            barEditItemReinforcment.Edit = repositoryItemReinforcment;
            barEditItemReinforcment.Id = 3;
            barEditItemReinforcment.Name = S(8136);
            barEditItemReinforcment.Width = 150;
            barEditItemReinforcment.EditValueChanged += ReinforcmentChanged;
            repositoryItemReinforcment.AllowFocused = false;
            repositoryItemReinforcment.Appearance.Font = new Font(S(8188), 8.25f, FontStyle.Bold);
            repositoryItemReinforcment.Appearance.ForeColor = Color.MidnightBlue;
            repositoryItemReinforcment.Appearance.Options.UseFont = true;
            repositoryItemReinforcment.Appearance.Options.UseForeColor = true;
            repositoryItemReinforcment.AppearanceDropDown.Font = new Font(S(8204), 8.25f, FontStyle.Bold);
            repositoryItemReinforcment.AppearanceDropDown.Options.UseFont = true;
            repositoryItemReinforcment.AutoHeight = false;
            repositoryItemReinforcment.BorderStyle = BorderStyles.NoBorder;
            repositoryItemReinforcment.Buttons.AddRange(new[] {new EditorButton(ButtonPredefines.Combo)});
            repositoryItemReinforcment.HighlightedItemStyle = HighlightStyle.Skinned;
            repositoryItemReinforcment.Name = S(8220);
            repositoryItemReinforcment.SmallImages = imageCollection;
            barButtonItemEdgeCloseToBearingPlate.ButtonStyle = BarButtonStyle.Check;
            barButtonItemEdgeCloseToBearingPlate.Caption = S(8304);
            barButtonItemEdgeCloseToBearingPlate.Down = true;
            barButtonItemEdgeCloseToBearingPlate.Glyph = Resources.Randbewehrung016;
            barButtonItemEdgeCloseToBearingPlate.GroupIndex = 14;
            barButtonItemEdgeCloseToBearingPlate.Id = 10;
            barButtonItemEdgeCloseToBearingPlate.LargeGlyph = Resources.Randbewehrung1_32;
            barButtonItemEdgeCloseToBearingPlate.Name = S(8372);
            barButtonItemEdgeCloseToBearingPlate.ItemClick += EdgeCloseToBearingPlateClick;
            barButtonItemEdgeLessCloseToBearingPlate.ButtonStyle = BarButtonStyle.Check;
            barButtonItemEdgeLessCloseToBearingPlate.Caption = S(8448);
            barButtonItemEdgeLessCloseToBearingPlate.Glyph = Resources.Randbewehrung116;
            barButtonItemEdgeLessCloseToBearingPlate.GroupIndex = 14;
            barButtonItemEdgeLessCloseToBearingPlate.Id = 11;
            barButtonItemEdgeLessCloseToBearingPlate.LargeGlyph = Resources.Randbewehrung2_32;
            barButtonItemEdgeLessCloseToBearingPlate.Name = S(8510);
            barButtonItemEdgeLessCloseToBearingPlate.ItemClick += EdgeLessCloseToBearingPlateClick;
            barButtonItemEdgeDistanceTopBottom.ButtonStyle = BarButtonStyle.Check;
            barButtonItemEdgeDistanceTopBottom.Caption = S(8588);
            barButtonItemEdgeDistanceTopBottom.Glyph = Resources.Randbewehrung216;
            barButtonItemEdgeDistanceTopBottom.GroupIndex = 14;
            barButtonItemEdgeDistanceTopBottom.Id = 12;
            barButtonItemEdgeDistanceTopBottom.LargeGlyph = Resources.Randbewehrung3_32;
            barButtonItemEdgeDistanceTopBottom.Name = S(8692);
            barButtonItemEdgeDistanceTopBottom.ItemClick += EdgeDistanceTopBottomClick;
            barEditItemAnchorFamily.Edit = repositoryItemAnchorFamily;
            barEditItemAnchorFamily.Id = 15;
            barEditItemAnchorFamily.Name = S(8786);
            barEditItemAnchorFamily.Width = 210;
            barEditItemAnchorFamily.EditValueChanged += AnchorFamilyChanged;
            repositoryItemAnchorFamily.AllowFocused = false;
            repositoryItemAnchorFamily.Appearance.Font = new Font(S(8836), 8.25f, FontStyle.Bold);
            repositoryItemAnchorFamily.Appearance.Options.UseFont = true;
            repositoryItemAnchorFamily.AppearanceDropDown.Font = new Font(S(8852), 8.25f, FontStyle.Bold);
            repositoryItemAnchorFamily.AppearanceDropDown.Options.UseFont = true;
            repositoryItemAnchorFamily.AutoHeight = false;
            repositoryItemAnchorFamily.BorderStyle = BorderStyles.NoBorder;
            repositoryItemAnchorFamily.Buttons.AddRange(new[] {new EditorButton(ButtonPredefines.Combo)});
            repositoryItemAnchorFamily.HighlightedItemStyle = HighlightStyle.Skinned;
            repositoryItemAnchorFamily.Items.AddRange(new ImageComboBoxItem[]
            {
                new ImageComboBoxItem(S(8868), null, 0)
            });
            repositoryItemAnchorFamily.Name = S(8926);
            repositoryItemAnchorFamily.SmallImages = imageCollection;
            barEditItemAnchorMaterial.Edit = repositoryItemAnchorMaterial;
            barEditItemAnchorMaterial.Id = 16;
            barEditItemAnchorMaterial.Name = S(9008);
            barEditItemAnchorMaterial.Width = 210;
            barEditItemAnchorMaterial.EditValueChanged += AnchorMaterialChanged;
            repositoryItemAnchorMaterial.AllowFocused = false;
            repositoryItemAnchorMaterial.Appearance.Font = new Font(S(9062), 8.25f, FontStyle.Bold);
            repositoryItemAnchorMaterial.Appearance.Options.UseFont = true;
            repositoryItemAnchorMaterial.AppearanceDropDown.Font = new Font(S(9078), 8.25f, FontStyle.Bold);
            repositoryItemAnchorMaterial.AppearanceDropDown.Options.UseFont = true;
            repositoryItemAnchorMaterial.AutoHeight = false;
            repositoryItemAnchorMaterial.BorderStyle = BorderStyles.NoBorder;
            repositoryItemAnchorMaterial.Buttons.AddRange(new[] {new EditorButton(ButtonPredefines.Combo)});
            repositoryItemAnchorMaterial.HighlightedItemStyle = HighlightStyle.Skinned;
            repositoryItemAnchorMaterial.Items.AddRange(new ImageComboBoxItem[]
            {
                new ImageComboBoxItem(S(9094), null, -1)
            });
            repositoryItemAnchorMaterial.Name = S(9160);
            barEditItemAnchor.Edit = repositoryItemAnchor;
            barEditItemAnchor.Id = 17;
            barEditItemAnchor.Name = S(9246);
            barEditItemAnchor.Width = 210;
            barEditItemAnchor.EditValueChanged += AnchorChanged;
            repositoryItemAnchor.AllowFocused = false;
            repositoryItemAnchor.Appearance.Font = new Font(S(9292), 8.25f, FontStyle.Bold);
            repositoryItemAnchor.Appearance.Options.UseFont = true;
            repositoryItemAnchor.AppearanceDropDown.Font = new Font(S(9308), 8.25f, FontStyle.Bold);
            repositoryItemAnchor.AppearanceDropDown.Options.UseFont = true;
            repositoryItemAnchor.AutoHeight = false;
            repositoryItemAnchor.BorderStyle = BorderStyles.NoBorder;
            repositoryItemAnchor.Buttons.AddRange(new[] {new EditorButton(ButtonPredefines.Combo)});
            repositoryItemAnchor.HighlightedItemStyle = HighlightStyle.Skinned;
            repositoryItemAnchor.Items.AddRange(new ImageComboBoxItem[]
            {
                new ImageComboBoxItem(S(9324), null, -1)
            });
            repositoryItemAnchor.Name = S(9348);
            repositoryItemAnchor.PopupSizeable = true;
            barButtonItemRotate.Caption = S(9426);
            barButtonItemRotate.Glyph = Resources._90Grad16px;
            barButtonItemRotate.Id = 24;
            barButtonItemRotate.LargeGlyph = Resources._90Grad32px;
            barButtonItemRotate.Name = S(9442);
            barButtonItemRotate.ItemClick += RotateClick;
            barButtonItemEdgeLeft.ButtonStyle = BarButtonStyle.Check;
            barButtonItemEdgeLeft.Caption = S(9506);
            barButtonItemEdgeLeft.Down = true;
            barButtonItemEdgeLeft.Id = 25;
            barButtonItemEdgeLeft.LargeGlyph = Resources.EdgeLeft32;
            barButtonItemEdgeLeft.Name = S(9520);
            barButtonItemEdgeLeft.ItemClick += EdgeLeftClick;
            barButtonItemEdgeRight.ButtonStyle = BarButtonStyle.Check;
            barButtonItemEdgeRight.Caption = S(9566);
            barButtonItemEdgeRight.Down = true;
            barButtonItemEdgeRight.Id = 26;
            barButtonItemEdgeRight.LargeGlyph = Resources.EdgeRigth32;
            barButtonItemEdgeRight.Name = S(9582);
            barButtonItemEdgeRight.ItemClick += EdgeRightClick;
            barButtonItemEdgeBottom.ButtonStyle = BarButtonStyle.Check;
            barButtonItemEdgeBottom.Caption = S(9630);
            barButtonItemEdgeBottom.Id = 27;
            barButtonItemEdgeBottom.LargeGlyph = Resources.EdgeBottom32;
            barButtonItemEdgeBottom.Name = S(9644);
            barButtonItemEdgeBottom.ItemClick += EdgeBottomClick;
            barButtonItemEdgeTop.ButtonStyle = BarButtonStyle.Check;
            barButtonItemEdgeTop.Caption = S(9694);
            barButtonItemEdgeTop.Id = 28;
            barButtonItemEdgeTop.LargeGlyph = Resources.EdgeTop32;
            barButtonItemEdgeTop.Name = S(9706);
            barButtonItemEdgeTop.ItemClick += EdgeTopClick;
            barButtonItemLoadCharacteristic.ButtonStyle = BarButtonStyle.Check;
            barButtonItemLoadCharacteristic.Caption = S(9750);
            barButtonItemLoadCharacteristic.Description = S(9764);
            barButtonItemLoadCharacteristic.Down = true;
            barButtonItemLoadCharacteristic.GroupIndex = 9;
            barButtonItemLoadCharacteristic.Id = 29;
            barButtonItemLoadCharacteristic.LargeGlyph = Resources.LoadCharacteristic32;
            barButtonItemLoadCharacteristic.Name = S(9794);
            barButtonItemLoadCharacteristic.ItemClick += LoadCharacteristicClick;
            barButtonItemLoadDesign.ButtonStyle = BarButtonStyle.Check;
            barButtonItemLoadDesign.Caption = S(9860);
            barButtonItemLoadDesign.Description = S(9868);
            barButtonItemLoadDesign.GroupIndex = 9;
            barButtonItemLoadDesign.Id = 30;
            barButtonItemLoadDesign.LargeGlyph = Resources.LoadDesign32;
            barButtonItemLoadDesign.Name = S(9896);
            barButtonItemLoadDesign.ItemClick += LoadDesignClick;
            barButtonItemAnchorplate.ActAsDropDown = true;
            barButtonItemAnchorplate.ButtonStyle = BarButtonStyle.DropDown;
            barButtonItemAnchorplate.Caption = S(9946);
            barButtonItemAnchorplate.DropDownControl = galleryDropDownAnchorplate;
            barButtonItemAnchorplate.Glyph = Resources.Number8Icon16px;
            barButtonItemAnchorplate.Id = 32;
            barButtonItemAnchorplate.LargeGlyph = Resources.Number8Icon32px;
            barButtonItemAnchorplate.Name = S(9972);
            galleryDropDownAnchorplate.Gallery.ColumnCount = 1;
            galleryDropDownAnchorplate.Gallery.DrawImageBackground = false;
            galleryItemGroup.Caption = S(10024);
            galleryItem.Caption = S(10040);
            galleryItem.Image = Resources.Einzelduebel32px;
            galleryItem.Tag = 0;
            option.Caption = S(10092);
            option.Image = Resources.Number1Icon32px;
            option.Tag = 1;
            galleryItem2.Caption = S(10154);
            galleryItem2.Image = Resources.Number2Icon32px;
            galleryItem2.Tag = 2;
            option2.Caption = S(10212);
            option2.Image = Resources.Number3Icon32px;
            option2.Tag = 3;
            galleryItem3.Caption = S(10270);
            galleryItem3.Image = Resources.Number4Icon32px;
            galleryItem3.Tag = 4;
            galleryItem4.Caption = S(10328);
            galleryItem4.Image = Resources.Number6Icon32px;
            galleryItem4.Tag = 6;
            galleryItem5.Caption = S(10386);
            galleryItem5.Image = Resources.Number8Icon32px;
            galleryItem5.Tag = 8;
            galleryItemGroup.Items.AddRange(new[]
            {
                galleryItem, option, galleryItem2, option2, galleryItem3, galleryItem4, galleryItem5
            });
            galleryDropDownAnchorplate.Gallery.Groups.AddRange(new[] {galleryItemGroup});
            galleryDropDownAnchorplate.Gallery.ImageSize = new Size(32, 32);
            galleryDropDownAnchorplate.Gallery.ItemImageLocation = Locations.Left;
            galleryDropDownAnchorplate.Gallery.RowCount = 7;
            galleryDropDownAnchorplate.Gallery.ShowGroupCaption = false;
            galleryDropDownAnchorplate.Gallery.ShowItemText = true;
            galleryDropDownAnchorplate.Name = S(10444);
            galleryDropDownAnchorplate.Ribbon = ribbonControl;
            galleryDropDownAnchorplate.GalleryItemClick += AnchorplateGalleryItemClick;
            galleryDropDownAnchorplate.GalleryItemClick += AnchorplateSpacingsGalleryItemClick;
            barButtonItemEdges.ActAsDropDown = true;
            barButtonItemEdges.ButtonStyle = BarButtonStyle.DropDown;
            barButtonItemEdges.Caption = S(10502);
            barButtonItemEdges.DropDownControl = popupMenuEdges;
            barButtonItemEdges.Glyph = Resources.Beton16px;
            barButtonItemEdges.Id = 36;
            barButtonItemEdges.LargeGlyph = Resources.Beton32px;
            barButtonItemEdges.Name = S(10514);
            popupMenuEdges.ItemLinks.Add(barButtonItemEdgeLeft);
            popupMenuEdges.ItemLinks.Add(barButtonItemEdgeRight);
            popupMenuEdges.ItemLinks.Add(barButtonItemEdgeTop);
            popupMenuEdges.ItemLinks.Add(barButtonItemEdgeBottom);
            popupMenuEdges.MenuDrawMode = MenuDrawMode.LargeImagesTextDescription;
            popupMenuEdges.Name = S(10552);
            popupMenuEdges.Ribbon = ribbonControl;
            barButtonItemLoad.ActAsDropDown = true;
            barButtonItemLoad.ButtonStyle = BarButtonStyle.DropDown;
            barButtonItemLoad.Caption = S(10582);
            barButtonItemLoad.DropDownControl = popupMenuLoad;
            barButtonItemLoad.Id = 37;
            barButtonItemLoad.LargeGlyph = Resources.LoadCharacteristic32;
            barButtonItemLoad.Name = S(10596);
            popupMenuLoad.ItemLinks.Add(barButtonItemLoadCharacteristic);
            popupMenuLoad.ItemLinks.Add(barButtonItemLoadDesign);
            popupMenuLoad.MenuDrawMode = MenuDrawMode.LargeImagesTextDescription;
            popupMenuLoad.Name = S(10634);
            popupMenuLoad.Ribbon = ribbonControl;
            barButtonItemReinforcmentEdge.ActAsDropDown = true;
            barButtonItemReinforcmentEdge.ButtonStyle = BarButtonStyle.DropDown;
            barButtonItemReinforcmentEdge.Caption = S(10664);
            barButtonItemReinforcmentEdge.DropDownControl = popupMenuReinforcmentEdge;
            barButtonItemReinforcmentEdge.Glyph = Resources.Randbewehrung216;
            barButtonItemReinforcmentEdge.Id = 38;
            barButtonItemReinforcmentEdge.LargeGlyph = Resources.Randbewehrung3_32;
            barButtonItemReinforcmentEdge.Name = S(10696);
            popupMenuReinforcmentEdge.ItemLinks.Add(barButtonItemEdgeCloseToBearingPlate);
            popupMenuReinforcmentEdge.ItemLinks.Add(barButtonItemEdgeLessCloseToBearingPlate);
            popupMenuReinforcmentEdge.ItemLinks.Add(barButtonItemEdgeDistanceTopBottom);
            popupMenuReinforcmentEdge.MenuDrawMode = MenuDrawMode.LargeImagesTextDescription;
            popupMenuReinforcmentEdge.Name = S(10752);
            popupMenuReinforcmentEdge.Ribbon = ribbonControl;
            barButtonItemIntermediateLayer.ActAsDropDown = true;
            barButtonItemIntermediateLayer.ButtonStyle = BarButtonStyle.DropDown;
            barButtonItemIntermediateLayer.Caption = S(10800);
            barButtonItemIntermediateLayer.DropDownControl = popupMenuIntermediateLayer;
            barButtonItemIntermediateLayer.Id = 39;
            barButtonItemIntermediateLayer.LargeGlyph = Resources.Biegung1_32px;
            barButtonItemIntermediateLayer.Name = S(10818);
            popupMenuIntermediateLayer.ItemLinks.Add(barButtonItemWithoutIntermediateLayer);
            popupMenuIntermediateLayer.ItemLinks.Add(barButtonItemWithIntermediateLayer);
            popupMenuIntermediateLayer.MenuDrawMode = MenuDrawMode.LargeImagesTextDescription;
            popupMenuIntermediateLayer.Name = S(10862);
            popupMenuIntermediateLayer.Ribbon = ribbonControl;
            barButtonItemWithoutIntermediateLayer.ButtonStyle = BarButtonStyle.Check;
            barButtonItemWithoutIntermediateLayer.Caption = S(10898);
            barButtonItemWithoutIntermediateLayer.Description = S(10928);
            barButtonItemWithoutIntermediateLayer.GroupIndex = 334;
            barButtonItemWithoutIntermediateLayer.Id = 43;
            barButtonItemWithoutIntermediateLayer.LargeGlyph = Resources.Biegung0_32px;
            barButtonItemWithoutIntermediateLayer.Name = S(11012);
            barButtonItemWithoutIntermediateLayer.ItemClick += WithoutIntermediateLayerClick;
            barButtonItemWithIntermediateLayer.ButtonStyle = BarButtonStyle.Check;
            barButtonItemWithIntermediateLayer.Caption = S(11062);
            barButtonItemWithIntermediateLayer.Description = S(11122);
            barButtonItemWithIntermediateLayer.GroupIndex = 334;
            barButtonItemWithIntermediateLayer.Id = 44;
            barButtonItemWithIntermediateLayer.LargeGlyph = Resources.Biegung1_32px;
            barButtonItemWithIntermediateLayer.Name = S(11204);
            barButtonItemWithIntermediateLayer.ItemClick += WithIntermediateLayerClick;
            barEditItemLayerThickness.Edit = repositoryItemLayerThickness;
            barEditItemLayerThickness.EditValue = 10;
            barEditItemLayerThickness.Id = 40;
            barEditItemLayerThickness.Name = S(11252);
            barEditItemLayerThickness.EditValueChanged += LayerThicknessChanged;
            repositoryItemLayerThickness.AllowFocused = false;
            repositoryItemLayerThickness.Appearance.Font = new Font(S(11294), 8.25f, FontStyle.Bold);
            repositoryItemLayerThickness.Appearance.Options.UseFont = true;
            repositoryItemLayerThickness.Appearance.Options.UseTextOptions = true;
            repositoryItemLayerThickness.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            repositoryItemLayerThickness.AutoHeight = false;
            repositoryItemLayerThickness.BorderStyle = BorderStyles.NoBorder;
            repositoryItemLayerThickness.DisplayFormat.FormatString = S(11310);
            repositoryItemLayerThickness.DisplayFormat.FormatType = FormatType.Custom;
            repositoryItemLayerThickness.EditFormat.FormatType = FormatType.Numeric;
            repositoryItemLayerThickness.Name = S(11326);
            barStaticItemLayerThickness.Caption = S(11390);
            barStaticItemLayerThickness.Id = 41;
            barStaticItemLayerThickness.Name = S(11412);
            barStaticItemLayerThickness.TextAlignment = StringAlignment.Near;
            barStaticItemUnit.Caption = S(11458);
            barStaticItemUnit.Id = 42;
            barStaticItemUnit.Name = S(11464);
            barStaticItemUnit.TextAlignment = StringAlignment.Near;
            barButtonItemMultiDesign.Caption = S(11506);
            barButtonItemMultiDesign.Glyph = Resources.calculator16;
            barButtonItemMultiDesign.Id = 45;
            barButtonItemMultiDesign.LargeGlyph = Resources.Result32;
            barButtonItemMultiDesign.Name = S(11546);
            barButtonItemMultiDesign.ItemClick += MultiDesignClick;
            barButtonItemDefaultView.Caption = S(11598);
            barButtonItemDefaultView.Glyph = Resources.Refresh16;
            barButtonItemDefaultView.Id = 46;
            barButtonItemDefaultView.LargeGlyph = Resources.Refresh32;
            barButtonItemDefaultView.Name = S(11636);
            barButtonItemDefaultView.ItemClick += DefaultViewClick;
            ribbonPageDesign.Groups.AddRange(new[] {ribbonPageGroupConcrete, ribbonPageGroupGeometry, ribbonPageGroupAnchor, ribbonPageGroupView});
            ribbonPageDesign.Image = Resources.DB682_16;
            ribbonPageDesign.Name = S(11684);
            ribbonPageDesign.Text = S(11720);
            ribbonPageGroupConcrete.ItemLinks.Add(barEditItemConcreteClass);
            ribbonPageGroupConcrete.ItemLinks.Add(barEditItemConcreteState);
            ribbonPageGroupConcrete.ItemLinks.Add(barEditItemReinforcment);
            ribbonPageGroupConcrete.ItemLinks.Add(barButtonItemEdges, true);
            ribbonPageGroupConcrete.ItemLinks.Add(barButtonItemReinforcmentEdge);
            ribbonPageGroupConcrete.Name = S(11772);
            ribbonPageGroupConcrete.ShowCaptionButton = false;
            ribbonPageGroupConcrete.Text = S(11822);
            ribbonPageGroupGeometry.Glyph = Resources.Number6Icon16px;
            ribbonPageGroupGeometry.ItemLinks.Add(barButtonItemAnchorplate);
            ribbonPageGroupGeometry.ItemLinks.Add(barButtonItemRotate);
            ribbonPageGroupGeometry.ItemLinks.Add(barButtonItemLoad);
            ribbonPageGroupGeometry.ItemLinks.Add(barButtonItemIntermediateLayer);
            ribbonPageGroupGeometry.ItemLinks.Add(barStaticItemLayerThickness);
            ribbonPageGroupGeometry.ItemLinks.Add(barEditItemLayerThickness);
            ribbonPageGroupGeometry.ItemLinks.Add(barStaticItemUnit);
            ribbonPageGroupGeometry.Name = S(11882);
            ribbonPageGroupGeometry.ShowCaptionButton = false;
            ribbonPageGroupGeometry.Text = S(11938);
            ribbonPageGroupAnchor.Glyph = Resources.DB682_16;
            ribbonPageGroupAnchor.ItemLinks.Add(barEditItemAnchorFamily);
            ribbonPageGroupAnchor.ItemLinks.Add(barEditItemAnchorMaterial);
            ribbonPageGroupAnchor.ItemLinks.Add(barEditItemAnchor);
            ribbonPageGroupAnchor.ItemLinks.Add(barButtonItemMultiDesign, true);
            ribbonPageGroupAnchor.Name = S(12004);
            ribbonPageGroupAnchor.ShowCaptionButton = false;
            ribbonPageGroupAnchor.Text = S(12052);
            ribbonPageGroupView.ItemLinks.Add(barButtonItemDefaultView);
            ribbonPageGroupView.Name = S(12110);
            ribbonPageGroupView.ShowCaptionButton = false;
            ribbonPageGroupView.Text = S(12158);
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1207, 448);
            Controls.Add(ribbonControl);
            Name = S(12178);
            Ribbon = ribbonControl;
            Text = S(12218);
            ((ISupportInitialize) ribbonControl).EndInit();
            ((ISupportInitialize) repositoryItemConcreteClass).EndInit();
            ((ISupportInitialize) imageCollection).EndInit();
            ((ISupportInitialize) repositoryItemConcreteState).EndInit();
            ((ISupportInitialize) repositoryItemReinforcment).EndInit();
            ((ISupportInitialize) repositoryItemAnchorFamily).EndInit();
            ((ISupportInitialize) repositoryItemAnchorMaterial).EndInit();
            ((ISupportInitialize) repositoryItemAnchor).EndInit();
            ((ISupportInitialize) galleryDropDownAnchorplate).EndInit();
            ((ISupportInitialize) popupMenuEdges).EndInit();
            ((ISupportInitialize) popupMenuLoad).EndInit();
            ((ISupportInitialize) popupMenuReinforcmentEdge).EndInit();
            ((ISupportInitialize) popupMenuIntermediateLayer).EndInit();
            ((ISupportInitialize) repositoryItemLayerThickness).EndInit();
            ResumeLayout(false);
        }
    }
}
