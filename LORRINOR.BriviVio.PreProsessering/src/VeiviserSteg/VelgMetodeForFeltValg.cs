/*
 * The wizard hands in the read file through the CsvFil setter. The setter lists the stored
 * selections whose IsAnvendbar accepts the file's columns and clears both radio buttons. The radio
 * buttons and the list all lead to Valg_Changed. It either writes the chosen stored FeltValg into
 * m_fil and keeps its name, or clears the name for a manual choice. FeltValgNavn then tells later
 * code which of the two was taken. The setter must run before a stored selection is picked, since
 * Valg_Changed writes into m_fil.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LORRINOR.BriviVio.PreProsessering.Lib;

namespace LORRINOR.BriviVio.PreProsessering.VeiviserSteg
{
    /// <summary>
    /// Wizard step where the user reuses a stored field selection that fits the file's columns,
    /// or chooses to pick the birth-number fields by hand.
    /// </summary>
    public class VelgMetodeForFeltValg : Felles
    {
        private RadioButton rb_Innstilling;
        private ListBox lst_Innstillinger;
        private RadioButton rb_Manuell;
        private Label lbl_Feil;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Set by the CsvFil setter; Valg_Changed assigns the chosen FeltValg onto it.
        /// </summary>
        private CsvFil m_fil;
        /// <summary>
        /// Name of the applied stored selection, or null after a manual choice.
        /// </summary>
        private string m_feltValgNavn;

        public VelgMetodeForFeltValg()
        {
            InitializeComponent();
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
            this.rb_Innstilling = new System.Windows.Forms.RadioButton();
            this.lst_Innstillinger = new System.Windows.Forms.ListBox();
            this.rb_Manuell = new System.Windows.Forms.RadioButton();
            this.lbl_Feil = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // rb_Innstilling
            // 
            this.rb_Innstilling.Location = new System.Drawing.Point(10, 72);
            this.rb_Innstilling.Name = "rb_Innstilling";
            this.rb_Innstilling.Size = new System.Drawing.Size(400, 20);
            this.rb_Innstilling.TabIndex = 1;
            this.rb_Innstilling.Text = "Bruk et lagret feltvalg som passer til filen:";
            this.rb_Innstilling.CheckedChanged += new System.EventHandler(this.Valg_Changed);
            // 
            // lst_Innstillinger
            // 
            this.lst_Innstillinger.Location = new System.Drawing.Point(32, 96);
            this.lst_Innstillinger.Name = "lst_Innstillinger";
            this.lst_Innstillinger.Size = new System.Drawing.Size(300, 95);
            this.lst_Innstillinger.TabIndex = 2;
            this.lst_Innstillinger.SelectedIndexChanged += new System.EventHandler(this.Valg_Changed);
            // 
            // rb_Manuell
            // 
            this.rb_Manuell.Location = new System.Drawing.Point(10, 200);
            this.rb_Manuell.Name = "rb_Manuell";
            this.rb_Manuell.Size = new System.Drawing.Size(400, 20);
            this.rb_Manuell.TabIndex = 3;
            this.rb_Manuell.Text = "Velg feltene for fødselsnummer selv";
            this.rb_Manuell.CheckedChanged += new System.EventHandler(this.Valg_Changed);
            // 
            // lbl_Feil
            // 
            this.lbl_Feil.ForeColor = System.Drawing.Color.Red;
            this.lbl_Feil.Location = new System.Drawing.Point(10, 228);
            this.lbl_Feil.Name = "lbl_Feil";
            this.lbl_Feil.Size = new System.Drawing.Size(494, 40);
            this.lbl_Feil.TabIndex = 4;
            // 
            // VelgMetodeForFeltValg
            // 
            this.Controls.Add(this.lbl_Feil);
            this.Controls.Add(this.rb_Manuell);
            this.Controls.Add(this.lst_Innstillinger);
            this.Controls.Add(this.rb_Innstilling);
            this.Ikon = LORRINOR.BriviVio.PreProsessering.VeiviserSteg.IkonType.VelgMetodeForFeltValg;
            this.Name = "VelgMetodeForFeltValg";
            this.StegBeskrivelse = "Velg hvilke felt i uttrekket som inneholder fødselsnummer, fra et lagret feltvalg eller selv.";
            this.StegTittel = "Velg metode for feltvalg";
            this.ResumeLayout(false);

        }
        #endregion

        public override void SettFokus()
        {
            base.SettFokus();
            // The same test as the two Fullført branches in Valg_Changed, so a choice still in
            // place keeps the step done on return.
            if (rb_Manuell.Checked || (rb_Innstilling.Checked && lst_Innstillinger.SelectedItem != null))
                ChangeTilstand(StegTilstand.Fullført);
        }

        public override void VisHjelp(Control parent)
        {
            Help.ShowHelp(parent, Config.HjelpeFilFullPath, HjelpeFiler.VelgMetodeForFeltValg);
        }

        /// <summary>
        /// A stored selection is applied to the file's columns when it is chosen; choosing by hand
        /// leaves the columns to FeltPlukker.
        /// </summary>
        private void Valg_Changed(object sender, EventArgs e)
        {
            // Checking a radio button raises CheckedChanged on it and on the one it unchecks, so
            // one click can run this handler several times. Each run reads only the current
            // checked state, so the last run settles the step.
            if (sender == lst_Innstillinger && lst_Innstillinger.SelectedItem != null)
                rb_Innstilling.Checked = true;
            if (rb_Manuell.Checked)
            {
                m_feltValgNavn = null;
                ReportDataChange(DataChange.ManueltFeltValgValgt);
                ChangeTilstand(StegTilstand.Fullført);
            }
            else if (rb_Innstilling.Checked && lst_Innstillinger.SelectedItem != null)
            {
                // The list holds only names, so the FeltValg is looked up again by name.
                FeltValg feltValg = FeltValg.GetByName((string)lst_Innstillinger.SelectedItem);
                m_fil.FeltValg = feltValg;
                m_feltValgNavn = feltValg.Navn;
                ReportDataChange(DataChange.FeltValgFraInnstillingerValgt);
                ChangeTilstand(StegTilstand.Fullført);
            }
            else
            {
                // For example, rb_Innstilling is checked but no list item is selected yet.
                ChangeTilstand(StegTilstand.Pågår);
            }
        }

        /// <summary>
        /// Lists the stored field selections (FeltValg files in InnstillingerKatalog) that fit the
        /// file's columns.
        /// </summary>
        public CsvFil CsvFil
        {
            set
            {
                m_fil = value;
                lbl_Feil.Text = "";
                // Emptied first so that names fitting an earlier file's columns don't stay listed.
                lst_Innstillinger.Items.Clear();
                try
                {
                    foreach (FeltValg feltValg in FeltValg.GetAllFeltValg())
                    {
                        if (feltValg.IsAnvendbar(m_fil.Kolonner))
                            lst_Innstillinger.Items.Add(feltValg.Navn);
                    }
                }
                catch (Exception ex)
                {
                    // If listing fails partway, the names already added stay and the message is
                    // shown.
                    lbl_Feil.Text = ex.Message;
                }
                // With no fitting stored selection, only the manual choice can be made.
                rb_Innstilling.Enabled = lst_Innstillinger.Items.Count > 0;
                lst_Innstillinger.Enabled = rb_Innstilling.Enabled;
                // Unchecking a checked button raises CheckedChanged, so Valg_Changed sets the step
                // back to Pågår for the new file.
                rb_Innstilling.Checked = false;
                rb_Manuell.Checked = false;
            }
        }

        public string FeltValgNavn
        {
            // Null after a manual choice.
            get { return m_feltValgNavn; }
        }
    }
}
