/*
 * Three paths lead to Hent: browsing for a key file, Les inn, and checking the key-service option.
 * The first two force the file option checked; all three pass the text-box path to Hent. Hent
 * builds a NokkelKilde and keeps it in m_kilde, which Kilde exposes and SettFokus uses. The
 * TjenesteStatus setter decides whether the service option can be chosen at all.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LORRINOR.BriviVio.PreProsessering.Lib;

namespace LORRINOR.BriviVio.PreProsessering.VeiviserSteg
{
    /// <summary>
    /// Wizard step where the user chooses where the two keys come from: a key file, or the key
    /// services when SjekkerNokkelTjenester found that they answer.
    /// </summary>
    public class VelgNokkelKilde : Felles
    {
        private RadioButton rb_NokkelFil;
        private TextBox tb_NokkelFil;
        private Button btn_BlaGjennom;
        private Button btn_LesInn;
        private RadioButton rb_NokkelTjeneste;
        private Label lbl_Feil;
        private OpenFileDialog dlg_NokkelFil;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Null until a source succeeds, and set back to null when a later one fails.
        /// </summary>
        private NokkelKilde m_kilde;

        public VelgNokkelKilde()
        {
            InitializeComponent();
            // The service option stays off until TjenesteStatus is set to OK.
            rb_NokkelTjeneste.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer-KODE
        private void InitializeComponent()
        {
            this.rb_NokkelFil = new System.Windows.Forms.RadioButton();
            this.tb_NokkelFil = new System.Windows.Forms.TextBox();
            this.btn_BlaGjennom = new System.Windows.Forms.Button();
            this.btn_LesInn = new System.Windows.Forms.Button();
            this.rb_NokkelTjeneste = new System.Windows.Forms.RadioButton();
            this.lbl_Feil = new System.Windows.Forms.Label();
            this.dlg_NokkelFil = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // rb_NokkelFil
            // 
            this.rb_NokkelFil.Checked = true;
            this.rb_NokkelFil.Location = new System.Drawing.Point(10, 76);
            this.rb_NokkelFil.Name = "rb_NokkelFil";
            this.rb_NokkelFil.Size = new System.Drawing.Size(300, 20);
            this.rb_NokkelFil.TabIndex = 1;
            this.rb_NokkelFil.TabStop = true;
            this.rb_NokkelFil.Text = "Hent nøklene fra en nøkkelfil:";
            // 
            // tb_NokkelFil
            // 
            this.tb_NokkelFil.Location = new System.Drawing.Point(32, 102);
            this.tb_NokkelFil.Name = "tb_NokkelFil";
            this.tb_NokkelFil.Size = new System.Drawing.Size(368, 20);
            this.tb_NokkelFil.TabIndex = 2;
            // 
            // btn_BlaGjennom
            // 
            this.btn_BlaGjennom.Location = new System.Drawing.Point(408, 100);
            this.btn_BlaGjennom.Name = "btn_BlaGjennom";
            this.btn_BlaGjennom.Size = new System.Drawing.Size(96, 23);
            this.btn_BlaGjennom.TabIndex = 3;
            this.btn_BlaGjennom.Text = "Bla gjennom...";
            this.btn_BlaGjennom.Click += new System.EventHandler(this.btn_BlaGjennom_Click);
            // 
            // btn_LesInn
            // 
            this.btn_LesInn.Location = new System.Drawing.Point(408, 128);
            this.btn_LesInn.Name = "btn_LesInn";
            this.btn_LesInn.Size = new System.Drawing.Size(96, 23);
            this.btn_LesInn.TabIndex = 4;
            this.btn_LesInn.Text = "Les inn";
            this.btn_LesInn.Click += new System.EventHandler(this.btn_LesInn_Click);
            // 
            // rb_NokkelTjeneste
            // 
            this.rb_NokkelTjeneste.Location = new System.Drawing.Point(10, 164);
            this.rb_NokkelTjeneste.Name = "rb_NokkelTjeneste";
            this.rb_NokkelTjeneste.Size = new System.Drawing.Size(400, 20);
            this.rb_NokkelTjeneste.TabIndex = 5;
            this.rb_NokkelTjeneste.Text = "Hent nøklene fra nøkkeltjenestene";
            this.rb_NokkelTjeneste.CheckedChanged += new System.EventHandler(this.rb_NokkelTjeneste_CheckedChanged);
            // 
            // lbl_Feil
            // 
            this.lbl_Feil.ForeColor = System.Drawing.Color.Red;
            this.lbl_Feil.Location = new System.Drawing.Point(10, 196);
            this.lbl_Feil.Name = "lbl_Feil";
            this.lbl_Feil.Size = new System.Drawing.Size(494, 48);
            this.lbl_Feil.TabIndex = 6;
            // 
            // dlg_NokkelFil
            // 
            this.dlg_NokkelFil.Filter = "Nøkkelfil (*.xml)|*.xml|Alle filer (*.*)|*.*";
            // 
            // VelgNokkelKilde
            // 
            this.Controls.Add(this.lbl_Feil);
            this.Controls.Add(this.rb_NokkelTjeneste);
            this.Controls.Add(this.btn_LesInn);
            this.Controls.Add(this.btn_BlaGjennom);
            this.Controls.Add(this.tb_NokkelFil);
            this.Controls.Add(this.rb_NokkelFil);
            this.Ikon = LORRINOR.BriviVio.PreProsessering.VeiviserSteg.IkonType.VelgNokkelKilde;
            this.Name = "VelgNokkelKilde";
            this.StegBeskrivelse = "Resultatfilen krypteres med en nøkkel for TPF og en for LORRINOR. Velg om nøklene skal hentes fra en nøkkelfil eller fra nøkkeltjenestene.";
            this.StegTittel = "Velg nøkkelkilde";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public override void SettFokus()
        {
            base.SettFokus();
            if (m_kilde != null)
                ChangeTilstand(StegTilstand.Fullført);
        }

        public override void VisHjelp(Control parent)
        {
            Help.ShowHelp(parent, Config.HjelpeFilFullPath, HjelpeFiler.VelgNokkelKilde);
        }

        private void btn_BlaGjennom_Click(object sender, EventArgs e)
        {
            if (dlg_NokkelFil.ShowDialog(this) == DialogResult.OK)
            {
                tb_NokkelFil.Text = dlg_NokkelFil.FileName;
                // Checking the file option unchecks the service option. Its CheckedChanged then
                // sees Checked false and fetches nothing.
                rb_NokkelFil.Checked = true;
                Hent(NokkelValg.NokkelFraFil);
            }
        }

        private void btn_LesInn_Click(object sender, EventArgs e)
        {
            // The path is taken as typed in the text box.
            rb_NokkelFil.Checked = true;
            Hent(NokkelValg.NokkelFraFil);
        }

        private void rb_NokkelTjeneste_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking raises CheckedChanged as well; this test keeps that from fetching.
            if (rb_NokkelTjeneste.Checked)
                Hent(NokkelValg.NokkelFraTjeneste);
        }

        /// <summary>
        /// Takes both keys from the chosen source; a source that fails leaves the step without keys
        /// and shows why.
        /// </summary>
        private void Hent(NokkelValg valg)
        {
            lbl_Feil.Text = "";
            try
            {
                // The text-box path is passed whichever source is chosen.
                m_kilde = new NokkelKilde(valg, tb_NokkelFil.Text);
            }
            catch (Exception ex)
            {
                // A failure drops any source kept from before.
                m_kilde = null;
                lbl_Feil.Text = ex.Message;
                ChangeTilstand(StegTilstand.Pågår);
                return;
            }
            ReportDataChange(DataChange.NyNøkkelKilde);
            ChangeTilstand(StegTilstand.Fullført);
        }

        /// <summary>
        /// What SjekkerNokkelTjenester found; the key services can be chosen only when they answer.
        /// </summary>
        public TjenesteStatus TjenesteStatus
        {
            set
            {
                // Any status other than OK disables the service option.
                rb_NokkelTjeneste.Enabled = (value == TjenesteStatus.OK);
                if (!rb_NokkelTjeneste.Enabled)
                    rb_NokkelFil.Checked = true;
            }
        }

        public NokkelKilde Kilde
        {
            // Null until a source has been built without error.
            get { return m_kilde; }
        }
    }
}
