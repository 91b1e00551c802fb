/*
 * Hosts a DevExpress ribbon form that takes the text for its pages, groups, menu items and
 * combo-box entries from an ITranslation, and checks a SubProject's input values against limits in
 * Grenzen. Assigning SubProject subscribes DiagramChanged to the subproject's PropertyChanged
 * event. For most property names, DiagramChanged reloads the subproject, reruns Bemessung and
 * raises CalculationChanged so listeners can recalculate. Bemessung writes its verdict into the
 * shared VSProjekt object as the EingabenBoxOk flag and a newline-separated hint text. VSProjekt
 * must be set before SubProject, and Translation must be set before any check can fail, because
 * that chain uses both without null tests.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;

using Solmelix.Base;

namespace Solmelix.VS
{
    public partial class RibbonSystem : RibbonForm
    {
        // ITranslation

        private ITranslation translation = null;

        // Eigene Events //

        private EventHandler calculationChanged = null;
        public XtraUserControlVS UserControlVS;
        /// <summary>
        /// Receives Bemessung's results, and EingabenBoxOk and HintStatusEingabenBox are
        /// overwritten on every recheck. It has to be assigned before SubProject, because the
        /// SubProject setter runs Bemessung at once through DiagramChanged.
        /// </summary>
        public VSProjekt VSProjekt;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public RibbonSystem()
        {
            // Anwend-Code, der für Form-Konstruktoren benötigt wird
            // Anrufe an InitializeComponent
            InitializeComponent();
        }

        /// <summary>
        /// Supplies every text written in TranslationChanged. The setter moves the
        /// TranslationChanged subscription from the old instance to the new one and relabels the
        /// ribbon immediately.
        /// </summary>
        public ITranslation Translation
        {
            get { return translation; }
            set
            {
                // Reassigning the same instance returns early, which also keeps the handler from
                // being subscribed to it twice.
                if (translation == value)
                    return;

                // Detaches from the previous translation so that its later language changes no
                // longer rewrite this form's captions.
                if (translation != null)
                    translation.TranslationChanged -= TranslationChanged;

                translation = value;

                if (translation != null)
                    translation.TranslationChanged += TranslationChanged;

                // This runs only when a translation is set, because TranslationChanged calls
                // GetText on it. Clearing the translation leaves the captions as they are.
                if (translation != null)
                    TranslationChanged(null, null);
            }
        }

        /// <summary>
        /// Subscriptions are kept in calculationChanged through a lock-free compare-and-swap loop,
        /// so concurrent add and remove calls do not overwrite each other's handlers.
        /// </summary>
        public event EventHandler CalculationChanged
        {
            add
            {
                EventHandler handler2;
                EventHandler handler = calculationChanged;

                do
                {
                    handler2 = handler;
                    // Delegate.Combine builds a new immutable delegate, so handler2 is left
                    // unchanged and can still be compared by reference after the exchange.
                    EventHandler value2 = (EventHandler)Delegate.Combine(handler2, value);
                    // CompareExchange stores value2 only if the field still holds handler2, and it
                    // returns the value it actually found. If another thread changed the field in
                    // between, the returned delegate differs from handler2, and the loop combines
                    // again against that newer value.
                    handler = Interlocked.CompareExchange(ref calculationChanged, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler handler = calculationChanged;

                do
                {
                    handler2 = handler;
                    // Delegate.Remove drops the last occurrence of value from the invocation list.
                    // Removing a handler that was never added leaves the list unchanged, and
                    // removing the only handler yields null.
                    EventHandler value2 = (EventHandler)Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange(ref calculationChanged, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        /// <summary>
        /// DiagramChanged raises this after each recheck. A derived form can override it to do
        /// extra work around the notification.
        /// </summary>
        protected virtual void RaiseCalculationChangedEvent()
        {
            // The field is copied into a local so that a concurrent remove between the null test
            // and the call cannot make it null. Subscribers receive this form as sender and an
            // empty EventArgs.
            EventHandler handler = calculationChanged;
            if (handler != null)
            {
                EventArgs e = new EventArgs();
                handler(this, e);
            }
        }

        /// <summary>
        /// Backing field of SubProject; it stays null until a subproject is assigned.
        /// </summary>
        private SubProject subProject = null;

        /// <summary>
        /// Assigning a subproject rewires PropertyChanged, runs a full recheck and stores an
        /// InitTime value on the subproject.
        /// </summary>
        public SubProject SubProject
        {
            get { return subProject; }
            set
            {
                // The old subproject is detached first. There is no equality check, so assigning
                // the same instance unsubscribes and then resubscribes it, which leaves one
                // subscription rather than two.
                if (SubProject != null)
                    SubProject.PropertyChanged -= DiagramChanged;

                subProject = value;

                if (SubProject != null)
                {
                    SubProject.PropertyChanged += DiagramChanged;

                    // An empty property name passes both prefix filters in DiagramChanged, so this
                    // call forces LoadSubProject, Bemessung and CalculationChanged for the new
                    // subproject right away.
                    DiagramChanged(null, new PropertyChangedEventArgs(""));

                    // This runs after the subscription and the first recheck. Assigning null skips
                    // both this step and the recheck, so VSProjekt keeps the verdict from the last
                    // check.
                    SubProject.SetValue("InitTime", DateTime.Now);
                }
            }
        }

        /// <summary>
        /// Filters changes by the prefix of the property name. Names that begin with G_EU or Ru_H
        /// are ignored, and every other name, including the empty string, triggers reload, recheck
        /// and notification in that order. Bemessung runs after LoadSubProject so it reads the
        /// freshly loaded state, and listeners are told last so they see the updated EingabenBoxOk.
        /// PropertyName must not be null, because StartsWith is called on it directly.
        /// </summary>
        private void DiagramChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.StartsWith("G_EU"))
                return;
            if (e.PropertyName.StartsWith("Ru_H"))
                return;
            LoadSubProject();
            Bemessung();
            RaiseCalculationChangedEvent();
        }

        /// <summary>
        /// Ribbon controls and editor repository items of this form. TranslationChanged writes
        /// captions, descriptions and combo entries on many of them, so they must exist before
        /// Translation is assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        internal DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarSubItem barSubItemSystem;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBz250;
        private DevExpress.XtraBars.BarButtonItem barButtonItemIsi;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPlus;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSlim;
        private DevExpress.XtraBars.BarSubItem barSubItemBox;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBoxBlack;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBoxWhite;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBoxBlue;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraBars.BarSubItem barSubItemPagel;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPagel;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPagelP;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraBars.BarSubItem barSubItemWallType;
        private DevExpress.XtraBars.BarButtonItem barButtonItemWallType1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemWallType2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemWallType3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemWallType4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraBars.BarEditItem barEditItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraBars.BarEditItem barEditItem4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup2;
        private DevExpress.XtraBars.BarEditItem barEditItem5;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarEditItem barEditItem6;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraBars.BarEditItem barEditItem7;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraBars.BarCheckItem barCheckItemFire;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarEditItem barEditItem8;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
        private DevExpress.XtraBars.BarEditItem barEditItem9;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
        private DevExpress.XtraBars.BarEditItem barEditItem10;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox5;
        private DevExpress.XtraBars.BarEditItem barEditItem11;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraBars.BarEditItem barEditItem12;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit9;
        private DevExpress.XtraBars.BarEditItem barEditItem13;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit10;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarEditItem barEditItem14;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox6;
        private DevExpress.XtraBars.BarEditItem barEditItem15;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit11;
        private DevExpress.XtraBars.BarEditItem barEditItem16;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit12;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarEditItem barEditItem17;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox7;
        private DevExpress.XtraBars.BarEditItem barEditItem18;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit13;
        private DevExpress.XtraBars.BarEditItem barEditItem19;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit14;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarCheckItem barCheckItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit15;
        private DevExpress.XtraBars.BarEditItem barEditItem20;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox8;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarEditItem barEditItem21;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox9;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.BarEditItem barEditItem22;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox10;
        private DevExpress.XtraBars.BarStaticItem barStaticItem6;
        private DevExpress.XtraBars.BarStaticItem barStaticItem7;
        private DevExpress.XtraBars.BarEditItem barEditItem23;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox11;
        private DevExpress.XtraBars.BarEditItem barEditItem24;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox12;
        private DevExpress.XtraBars.BarStaticItem barStaticItem8;
        private DevExpress.XtraBars.BarStaticItem barStaticItem9;
        private DevExpress.XtraBars.BarStaticItem barStaticItem10;
        private DevExpress.XtraBars.BarStaticItem barStaticItem11;
        private DevExpress.XtraBars.BarEditItem barEditItem25;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox13;
        private DevExpress.XtraBars.BarEditItem barEditItem26;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox14;
        private DevExpress.XtraBars.BarStaticItem barStaticItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRefresh;
        private DevExpress.XtraBars.BarStaticItem barStaticItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSlim2;

        /// <summary>
        /// Checks the current subproject's inputs for the variant stored in V_B (read with 1 as the
        /// second argument) and records the result in VSProjekt. Each failed limit check clears
        /// EingabenBoxOk and appends a newline plus a translated message, so a non-empty hint
        /// always starts with a newline. For example, variant 5 with both edge checks failing gives
        /// NewLine + GetText(18796) + NewLine + GetText(18797), and EingabenBoxOk is false.
        /// </summary>
        private void Bemessung()
        {
            // Both outputs are reset first, so messages from an earlier run never pile up.
            // Variants 1 and 2 therefore always end with an empty hint and EingabenBoxOk true.
            VSProjekt.HintStatusEingabenBox = "";
            VSProjekt.EingabenBoxOk = true;

            var variante = SubProject.GetInt32("V_B", 1);
            switch (variante)
            {
            // Edge checks read the _plus keys against the Plus limits. The S-prefixed value fails
            // when it is greater than Grenzen.SupManRandPlus, and the I-prefixed value fails when
            // it is less than Grenzen.InfManRandPlus.
            case 3://*Scheibenbeton
                {
                    // If H_Art equals FR, this variant skips both the edge checks here and the
                    // spacing checks below, and it adds no messages.
                    if (SubProject.GetString("H_Art") != "FR")
                    {
                        if (SubProject.GetDouble("H_SRand_plus", 0.15) > Grenzen.SupManRandPlus)
                        {
                            VSProjekt.EingabenBoxOk = false;
                            var msg = Translation.GetText(18796);
                            VSProjekt.HintStatusEingabenBox += Environment.NewLine + msg;
                        }
                        if (SubProject.GetDouble("H_IRand_plus", 0.15) < Grenzen.InfManRandPlus)
                        {
                            VSProjekt.EingabenBoxOk = false;
                            var msg = Translation.GetText(18811);
                            VSProjekt.HintStatusEingabenBox += Environment.NewLine + msg;
                        }
                    }


                    // The spacing checks are also skipped when H_Lage is B_FR, even if the edge
                    // checks above ran.
                    if ((SubProject.GetString("H_Art") != "FR") && (SubProject.GetString("H_Lage") != "B_FR"))
                    {
                        if (SubProject.GetDouble("H_SAbstand_plus", 0.12) > Grenzen.SupManAbstandPlus)
                        {
                            VSProjekt.EingabenBoxOk = false;
                            var msg = Translation.GetText(19469);
                            VSProjekt.HintStatusEingabenBox += Environment.NewLine + msg;
                        }
                        if (SubProject.GetDouble("H_IAbstand_plus", 0.12) < Grenzen.InfManAbstandPlus)
                        {
                            VSProjekt.EingabenBoxOk = false;
                            var msg = Translation.GetText(18812);
                            VSProjekt.HintStatusEingabenBox += Environment.NewLine + msg;
                        }
                    }
                    break;
                }

            // Variants 4 and 6 share one block. It reads the _slim keys and Slim limits and uses
            // the same message texts as variant 3.
            case 4://Duennplattenbeton 
            case 6://Extrudierter Beton
                {
                    if (SubProject.GetString("H_Art") != "FR")
                    {
                        if (SubProject.GetDouble("H_SRand_slim", 0.15) > Grenzen.SupManRandSlim)
                        {
                            VSProjekt.EingabenBoxOk = false;
                            var msg = Translation.GetText(18796);
                            VSProjekt.HintStatusEingabenBox += Environment.NewLine + msg;
                        }
                        if (SubProject.GetDouble("H_IRand_slim", 0.15) < Grenzen.InfManRandSlim)
                        {
                            VSProjekt.EingabenBoxOk = false;
                            var msg = Translation.GetText(18811);
                            VSProjekt.HintStatusEingabenBox += Environment.NewLine + msg;
                        }
                    }


                    if ((SubProject.GetString("H_Art") != "FR") && (SubProject.GetString("H_Lage") != "B_FR"))
                    {
                        if (SubProject.GetDouble("H_SAbstand_slim", 0.12) > Grenzen.SupManAbstandSlim)
                        {
                            VSProjekt.EingabenBoxOk = false;
                            var msg = Translation.GetText(19469);
                            VSProjekt.HintStatusEingabenBox += Environment.NewLine + msg;
                        }
                        if (SubProject.GetDouble("H_IAbstand_slim", 0.12) < Grenzen.InfManAbstandSlim)
                        {
                            VSProjekt.EingabenBoxOk = false;
                            var msg = Translation.GetText(18812);
                            VSProjekt.HintStatusEingabenBox += Environment.NewLine + msg;
                        }
                    }
                    break;
                }
            // Reads the _box keys and Box limits. Apart from the edge message 18796, which it
            // shares with the other variants, it reports with its own texts 18797, 18799 and
            // 18798.
            case 5://*Kastenstein+Aufbeton
                {
                    if (SubProject.GetString("H_Art") != "FR")
                    {
                        if (SubProject.GetDouble("H_SRand_box", 0.08) > Grenzen.SupManRandBox)
                        {
                            VSProjekt.EingabenBoxOk = false;
                            var msg = Translation.GetText(18796);
                            VSProjekt.HintStatusEingabenBox += Environment.NewLine + msg;
                        }
                        if (SubProject.GetDouble("H_IRand_box", 0.08) < Grenzen.InfManRandBox)
                        {
                            VSProjekt.EingabenBoxOk = false;
                            var msg = Translation.GetText(18797);
                            VSProjekt.HintStatusEingabenBox += Environment.NewLine + msg;
                        }
                    }

                    if ((SubProject.GetString("H_Art") != "FR") && (SubProject.GetString("H_Lage") != "B_FR"))
                    {
                        if (SubProject.GetDouble("H_SAbstand_box", 0.16) > Grenzen.SupManAbstandBox)
                        {
                            VSProjekt.EingabenBoxOk = false;
                            var msg = Translation.GetText(18799);
                            VSProjekt.HintStatusEingabenBox += Environment.NewLine + msg;
                        }
                        if (SubProject.GetDouble("H_IAbstand_box", 0.16) < Grenzen.InfManAbstandBox)
                        {
                            VSProjekt.EingabenBoxOk = false;
                            var msg = Translation.GetText(18798);
                            VSProjekt.HintStatusEingabenBox += Environment.NewLine + msg;
                        }
                    }
                    break;
                }
            // Any V_B value outside 1 to 6 throws after the reset. The exception leaves
            // DiagramChanged before CalculationChanged is raised, and during a SubProject
            // assignment it also stops InitTime from being set.
            default:
                throw new ArgumentOutOfRangeException();
            // Variants 1 and 2 have no limits to check, so they keep the passing result set at the
            // start.
            case 1://Holzbalkendecke
            case 2://Stahlbeton
                break;
            }   
        }

        /// <summary>
        /// Rewrites every translated text on the ribbon from the current Translation. sender and e
        /// are ignored, which lets the Translation setter call it with nulls. It needs Translation
        /// to be non-null and each combo box to already hold the items indexed here, because
        /// assigning Items[i] replaces an existing entry rather than adding one.
        /// </summary>
        private void TranslationChanged(object sender, EventArgs e)
        {
            ribbonPage1.Text = Translation.GetText(19426);
            ribbonPageGroup1.Text = Translation.GetText(18770);
            ribbonPageGroup2.Text = Translation.GetText(19414);
            ribbonPageGroup5.Text = Translation.GetText(19461);
            ribbonPageGroup3.Text = Translation.GetText(18816);
            ribbonPageGroup4.Text = Translation.GetText(18861);
            barSubItemWallType.Caption = Translation.GetText(19418);
            barSubItemSystem.Caption = Translation.GetText(18771);
            barSubItemPagel.Caption = Translation.GetText(22722);
            barSubItemBox.Caption = Translation.GetText(18603);
            barButtonItemWallType1.Caption = Translation.GetText(19418);
            barButtonItemWallType2.Caption = Translation.GetText(19419);
            barButtonItemWallType3.Caption = Translation.GetText(19420);
            barButtonItemWallType4.Caption = Translation.GetText(19421);
            barButtonItemWallType1.Description = Translation.GetText(19422);
            barButtonItemWallType2.Description = Translation.GetText(19423);
            barButtonItemWallType3.Description = Translation.GetText(19424);
            barButtonItemWallType4.Description = Translation.GetText(19425);
            barStaticItem1.Caption = Translation.GetText(18598);
            barStaticItem2.Caption = Translation.GetText(18849);
            barButtonItemBz250.Caption = Translation.GetText(18771);
            barButtonItemIsi.Caption = Translation.GetText(18772);
            barButtonItemPlus.Caption = Translation.GetText(18600);
            barButtonItemSlim.Caption = Translation.GetText(18602);
            barButtonItemSlim2.Caption = Translation.GetText(22596);
            // The suffixes " im Dialog", " 1:100" and " 1:50" are fixed strings added to the
            // translated text. They do not change with the language.
            barButtonItemBoxBlack.Caption = Translation.GetText(18603) + " im Dialog";
            barButtonItemBoxWhite.Caption = Translation.GetText(18603) + " 1:100";
            barButtonItemBoxBlue.Caption = Translation.GetText(18603) + " 1:50";

            // Combo boxes 2, 3, 4 and 6 follow one pattern: two entries, and a NullText (the text
            // shown when nothing is selected) equal to the first entry.
            repositoryItemComboBox2.Items[0] = Translation.GetText(19463);
            repositoryItemComboBox2.NullText = Translation.GetText(19463);
            repositoryItemComboBox2.Items[1] = Translation.GetText(18597);
            repositoryItemComboBox3.Items[0] = Translation.GetText(19463);
            repositoryItemComboBox3.NullText = Translation.GetText(19463);
            repositoryItemComboBox3.Items[1] = Translation.GetText(18597);
            repositoryItemComboBox4.Items[0] = Translation.GetText(19463);
            repositoryItemComboBox4.NullText = Translation.GetText(19463);
            repositoryItemComboBox4.Items[1] = Translation.GetText(18597);
            // Combo boxes 5 and 7 hold three entries, and their NullText uses the third entry's
            // text instead.
            repositoryItemComboBox5.Items[0] = Translation.GetText(19463);
            repositoryItemComboBox5.Items[1] = Translation.GetText(18597);
            repositoryItemComboBox5.Items[2] = Translation.GetText(19465);
            repositoryItemComboBox5.NullText = Translation.GetText(19465);
            repositoryItemComboBox6.Items[0] = Translation.GetText(19463);
            repositoryItemComboBox6.NullText = Translation.GetText(19463);
            repositoryItemComboBox6.Items[1] = Translation.GetText(18597);
            repositoryItemComboBox7.Items[0] = Translation.GetText(19463);
            repositoryItemComboBox7.Items[1] = Translation.GetText(18597);
            repositoryItemComboBox7.Items[2] = Translation.GetText(19465);
            repositoryItemComboBox7.NullText = Translation.GetText(19465);
            // Only the NullText of combo box 8 is translated; its entries keep whatever text they
            // already have.
            repositoryItemComboBox8.NullText = Translation.GetText(19463);

            // The prefix before the translated text is a fixed string and does not follow the
            // language.
            barEditItem5.Caption = "Schalter Detailebenen:" + Translation.GetText(19473);
            barButtonItemPagel.Caption = Translation.GetText(22700);
            barButtonItemPagelP.Caption = Translation.GetText(22701);
            barCheckItemFire.Caption = Translation.GetText(18881);
            barCheckItem1.Caption = Translation.GetText(19428);
            barCheckItem2.Caption = Translation.GetText(19429);
            barButtonItemRefresh.Caption = Translation.GetText(19468);



            barStaticItem6.Caption = Translation.GetText(18818);
            barStaticItem9.Caption = Translation.GetText(18820);
            barStaticItem10.Caption = Translation.GetText(18821);
            barStaticItem7.Caption = Translation.GetText(18819);
            barStaticItem11.Caption = Translation.GetText(18822);
            // Combo boxes 11 and 13 receive identical texts, with NullText matching the second
            // entry. Combo box 12 gets only its first entry translated.
            repositoryItemComboBox11.Items[0] = Translation.GetText(18823);
            repositoryItemComboBox11.Items[1] = Translation.GetText(18824);
            repositoryItemComboBox11.NullText = Translation.GetText(18824);
            repositoryItemComboBox12.Items[0] = Translation.GetText(18825);
            repositoryItemComboBox13.Items[0] = Translation.GetText(18823);
            repositoryItemComboBox13.Items[1] = Translation.GetText(18824);
            repositoryItemComboBox13.NullText = Translation.GetText(18824);

        }
    }
}
