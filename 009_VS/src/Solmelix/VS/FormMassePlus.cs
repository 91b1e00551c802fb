using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using Solmelix.Base;

namespace Solmelix.VS
{
    public partial class FormMassePlus : Form
    {
        // Felder
        private VSProjekt _VSProjekt;                 
        private SubProject _SubProject;                
        private bool _EingabenOk = true;

        #region VSProjekt
        public VSProjekt VSProjekt
        {
            get
            {
                return _VSProjekt;
            }
            set
            {
                _VSProjekt = value;
            }
        }
        #endregion

        #region SubProject
        public SubProject SubProject
        {
            get
            {
                return _SubProject;
            }
            set
            {
                //EventhandlerUnsubscriber
                if (SubProject != null)
                {
                    // Detaches from the previous sub-project first, so a replaced sub-project no
                    // longer refills this form.
                    SubProject.PropertyChanged -= SubProject_PropertyChanged;
                }
                _SubProject = value;
                if (SubProject != null)
                {
                    SubProject.PropertyChanged += new PropertyChangedEventHandler(SubProject_PropertyChanged);
                    // Runs the change handler once right away so the controls, VSProjekt and the
                    // error marks match the newly assigned sub-project without waiting for its
                    // first property change.
                    SubProject_PropertyChanged(null, new PropertyChangedEventArgs(""));
                }
            }
        }

        // OnSubPropertieChanged
        private void SubProject_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {            
            // The order matters. GetDaten fills the controls from the sub-project, LoadDaten
            // parses those control texts into VSProjekt, and the check then validates. Reordering
            // would parse stale text.
            GetDaten();
            LoadDaten();
            CheckZwsPlusMasseEingaben();
            // Listeners are only told about recalculation while the form is shown; a hidden form
            // still refreshes its own state.
            if (Visible)
            {
                RaiseCalculationChangedEvent();
            }            
        }
        #endregion

        // EVENTS
        #region CalculationChanged
        public event EventHandler CalculationChanged;

        // EventInvoker
        protected virtual void RaiseCalculationChangedEvent()
        {
            // Without subscribers nothing is raised.
            if (CalculationChanged != null)
                CalculationChanged(this, new EventArgs());
        }
        #endregion

        #region Setzen der verschiedenen Sprachen
        private void Translation_TranslationChanged(object sender, EventArgs e)
        {
            //Rand
            rbnAnfanghaftmetallRand.Text = Translation.GetText(18596); //Anfanghaftsametall RandPlus
            rbnVollhartmetallRand.Text = Translation.GetText(18597); //Vollhartmetall RandPlus
            grpRand.Text = Translation.GetText(18598);
            //ABstand
            rbnAnfanghaftmetallAbstand.Text = Translation.GetText(18596); //Anfanghaftsametall AbstandPlus
            rbnVollhartmetallAbstand.Text = Translation.GetText(18597); //Vollhartmetall AbstandPlus
            rbnFreieEingabeAbstand.Text = Translation.GetText(18601); //Freie Eingabe
            grpAbstand.Text = Translation.GetText(18599);
            grpPlusMasse.Text = Translation.GetText(18600);
            btnClose.Text = Translation.GetText(18604);
        }

        //Translation
        private ITranslation _Translation;
        public ITranslation Translation
        {
            get
            {
                return _Translation;
            }
            set
            {
                // Abbrechen, sofern es dieselbe ist
                if (_Translation == value) { return; }
                // Sofern es eine gab
                if (_Translation != null)
                {
                    _Translation.TranslationChanged -= Translation_TranslationChanged;
                }
                // Zuweisen
                _Translation = value;
                // Sofern es eine gibt
                if (_Translation != null)
                {
                    _Translation.TranslationChanged += Translation_TranslationChanged;
                }
            }
        }
        #endregion

        //Konstruktor  
        public FormMassePlus()
        {
            InitializeComponent();
        }

        #region OnHandler
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormMasseNorm_FormClosing(object sender, FormClosingEventArgs e)
        {                                            
            //Eingabe bestätigen
            if (!_EingabenOk)
            {
                // While the last check failed, every close attempt is cancelled, including the
                // close button, so the form stays open until the input is valid.
                e.Cancel = true;
            }
        }

        //Eco off, wenn im Textfeld PLUS selektiert wird
        private void Edit_Enter(object sender, EventArgs e)
        {
            // EcoOff
            if (!rbnVollhartmetallRand.Checked)
            {
                // Focusing the edge box switches to Vollhartmetall so the typed value is the one
                // used. Setting Checked fires its CheckedChanged handler, which stores the mode.
                rbnVollhartmetallRand.Checked = true;
                // Vollhartmetall for the edge only; the spacing keeps its own mode
                SubProject.SetValue(Idents.RandPlusMode, Idents.RandPlusModeVh);
            }
        }

        private void tspTextBoxRand_TextChanged(object sender, EventArgs e)
        {
            // get user input
            double DoubleValue;
            if (Double.TryParse(tspTextBoxRand.Text, out DoubleValue))
            {
                // Stored as a number like the spacing below; text that does not parse is not stored.
                SubProject.SetValue(Idents.RandPlusText, DoubleValue);
            }
        }

        private void rbnAnfanghaftmetallRand_CheckedChanged(object sender, EventArgs e)
        {
            // save user input
            if (rbnAnfanghaftmetallRand.Checked)
            {
                SubProject.SetValue(Idents.RandPlusMode, Idents.RandPlusModeAh);
                // Choosing the preset also writes the lower limit InfManRandPlus as the edge
                // value.
                SubProject.SetValue(Idents.RandPlus, Grenzen.InfManRandPlus);
            }
        }

        private void rbnVollhartmetallRand_CheckedChanged(object sender, EventArgs e)
        {
            // save user input
            if (rbnVollhartmetallRand.Checked)
            {
                SubProject.SetValue(Idents.RandPlusMode, Idents.RandPlusModeVh);
            }
        }

        private void tspTextCbxAbstand_Enter(object sender, EventArgs e)
        {
            // EcoAus
            if (!rbnVollhartmetallAbstand.Checked)
            {
                // Focusing the spacing box likewise selects Vollhartmetall before the user types.
                rbnVollhartmetallAbstand.Checked = true;
                // VhHandEco
                SubProject.SetValue(Idents.AbstandPlusMode, Idents.AbstandPlusModeVhEco);
            }
        }

        private void tspTextBoxAbstand_TextChanged(object sender, EventArgs e)
        {
            // get user input
            double DoubleValue;
            if (Double.TryParse(tspTextBoxAbstand.Text, out DoubleValue))
            {                
                // Only parsable text is stored, as entered like the edge text, e.g. "12"; LoadDaten
                // scales it by 1/100. Invalid text is ignored and is not flagged here.
                SubProject.SetValue(Idents.AbstandPlusText, DoubleValue);
            }
        }

        private void rbnAnfanghaftmetallAbstand_CheckedChanged(object sender, EventArgs e)
        {
            // save user input 
            if (rbnAnfanghaftmetallAbstand.Checked)
            {
                SubProject.SetValue(Idents.AbstandPlusMode, Idents.AbstandPlusModeAh);
            }
        }

        private void rbnVollhartmetallAbstand_CheckedChanged(object sender, EventArgs e)
        {
            // save user input 
            if (rbnVollhartmetallAbstand.Checked)
            {
                SubProject.SetValue(Idents.AbstandPlusMode, Idents.AbstandPlusModeVh);
            }
        }

        private void rbnFreieEingabeAbstand_CheckedChanged(object sender, EventArgs e)
        {
            // save user input 
            if (rbnFreieEingabeAbstand.Checked)
            {
                SubProject.SetValue(Idents.AbstandPlusMode, Idents.AbstandPlusModeFree);
            }
        }
        #endregion

        // Interne Methoden
        #region GetDaten   
        private void GetDaten()
        {
            // Randwert
            tspTextBoxRand.Text = SubProject.GetDouble(Idents.RandPlusText, 15d).ToString();
            tspTextBoxAbstand.Text = SubProject.GetDouble(Idents.AbstandPlusText, 12d).ToString();

            // RandwertModus
            string RandModus = SubProject.GetString(Idents.RandPlusMode, Idents.RandPlusModeAh);
            // Unknown mode strings leave the radio buttons as they are.
            switch (RandModus)
            {
                case Idents.RandPlusModeAh:
                    rbnAnfanghaftmetallRand.Checked = true;
                    break;

                case Idents.RandPlusModeVh:
                    rbnVollhartmetallRand.Checked = true;
                    break;

                default:
                    break;
            }

            // Abstandswert
            string AbstandModus = SubProject.GetString(Idents.AbstandPlusMode, Idents.AbstandPlusModeAh);
            switch (AbstandModus)
            {
                case Idents.AbstandPlusModeAh:
                    rbnAnfanghaftmetallAbstand.Checked = true;
                    break;

                case Idents.AbstandPlusModeVh:
                    rbnVollhartmetallAbstand.Checked = true;
                    break;

                case Idents.AbstandPlusModeFree:
                    rbnFreieEingabeAbstand.Checked = true;
                    break;

                default:
                    break;
            }
        }

        private void LoadDaten()
        {
            // Randwert
            double DoubleValue;
            if (Double.TryParse(tspTextBoxRand.Text, out DoubleValue))
            {
                // Text is entered in hundredths of the stored unit, e.g. "15" becomes 0.15.
                // Unparsable text leaves the previous value in place.
                _VSProjekt.RandPlus = DoubleValue / 100;                
            }

            // Abstandswert
            if (Double.TryParse(tspTextBoxAbstand.Text, out DoubleValue))
            {
                _VSProjekt.AbstandPlus = DoubleValue / 100;               
            }

            // Randwert AH und VH Modus
            _VSProjekt.RandPlus = rbnAnfanghaftmetallRand.Checked ? 0.15 : _VSProjekt.RandPlus;
            // Same rule for spacing: the preset forces 0.12 over the typed value.
            _VSProjekt.AbstandPlus = rbnAnfanghaftmetallAbstand.Checked ? 0.12 : _VSProjekt.AbstandPlus;
        }
        #endregion

        #region CheckEinga
        private void CheckZwsPlusMasseEingaben()
        {
            // EingabenBoxOk Status initialisieren
            _VSProjekt.HintStatusEingabenBox = "";
            _VSProjekt.EingabenBoxOk = true;
            
            //ErrorProvider Div. Masse einzelnd prüfen
                dxErrorProvider.ClearErrors();

                // Prüfung Rand Grenzwerte
                double DoubleValue = _VSProjekt.RandPlus;
                if (DoubleValue > Grenzen.SupManRandPlus)
                {
                    _VSProjekt.EingabenBoxOk = false;                    
                    string message = Translation.GetText(18796);                    
                    // Each failed limit appends its own line to the hint, while SetError on the
                    // same field keeps only the latest message.
                    _VSProjekt.HintStatusEingabenBox += "\n" + message;
                    dxErrorProvider.SetError(tspTextBoxRand, message);
                }
                
                if (DoubleValue < Grenzen.InfManRandPlus)
                {
                    _VSProjekt.EingabenBoxOk = false;                    
                    string message = Translation.GetText(18811);                    
                    _VSProjekt.HintStatusEingabenBox += "\n" + message;
                    dxErrorProvider.SetError(tspTextBoxRand, message);
                }

                // Prüfung Abstand Grenzwerte
                DoubleValue = _VSProjekt.AbstandPlus;
                if (DoubleValue > Grenzen.SupManAbstandPlus)
                {
                    _VSProjekt.EingabenBoxOk = false;                    
                    string message = Translation.GetText(18799); 
                    _VSProjekt.HintStatusEingabenBox += "\n" + message;
                    dxErrorProvider.SetError(tspTextBoxAbstand, message);
                }

                // Prüfung Abstand Grenzwerte
                if (DoubleValue < Grenzen.InfManAbstandPlus)
                {
                    _VSProjekt.EingabenBoxOk = false;                        
                    string message = Translation.GetText(18812); 
                    _VSProjekt.HintStatusEingabenBox += "\n" + message;
                    dxErrorProvider.SetError(tspTextBoxAbstand, message);
                }

            // eingaben prüfen  
            if (_VSProjekt.EingabenBoxOk)
            {              
                // Freigeben
                _EingabenOk = true;
                // On success the accumulated hint is replaced by a single status text.
                _VSProjekt.HintStatusEingabenBox = Translation.GetText(18760);
            }
            else
            {
                 //Sperren
                _EingabenOk = false;
            }
        }
        #endregion

        #region FormMasseNorm_Load
        //// Ereignis beim laden der Form
        private void FormMasseNorm_Load(object sender, EventArgs e)
        {            
            Solmelix.Base.NumericTools.SetEditDisplayMaskCmWithoutExtension(tspTextBoxRand, 500);
            Solmelix.Base.NumericTools.SetEditDisplayMaskCmWithoutExtension(tspTextBoxAbstand, 500);
            // Applies the texts once on load, because TranslationChanged only fires on a later
            // change.
            Translation_TranslationChanged(sender, e);
        }
        #endregion              
    }
}
