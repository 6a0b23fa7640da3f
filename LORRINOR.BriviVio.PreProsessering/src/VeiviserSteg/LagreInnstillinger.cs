/*
 * Lets the user either name the current field selection for storing or decline to store it. Both
 * radio buttons and the name box feed Valg_Changed. It validates the name, sets the error mark and
 * reports the choice before marking the step Fullført. FeltValgLagreNavn hands the typed name back
 * to the wizard.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LORRINOR.BriviVio.PreProsessering.Lib;

namespace LORRINOR.BriviVio.PreProsessering.VeiviserSteg
{
    /// <summary>
    /// Wizard step where the user stores the field selection under a name, for the next
    /// extract of the same kind, or chooses not to store it.
    /// </summary>
    public class LagreInnstillinger : Felles
    {
        private RadioButton rb_Lagre;
        private TextBox tb_Navn;
        private RadioButton rb_IkkeLagre;
        private System.ComponentModel.Container components = null;

        public LagreInnstillinger()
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
            this.rb_Lagre = new System.Windows.Forms.RadioButton();
            this.tb_Navn = new System.Windows.Forms.TextBox();
            this.rb_IkkeLagre = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // rb_Lagre
            // 
            this.rb_Lagre.Location = new System.Drawing.Point(10, 76);
            this.rb_Lagre.Name = "rb_Lagre";
            this.rb_Lagre.Size = new System.Drawing.Size(300, 20);
            this.rb_Lagre.TabIndex = 1;
            this.rb_Lagre.Text = "Lagre feltvalget med navnet:";
            this.rb_Lagre.CheckedChanged += new System.EventHandler(this.Valg_Changed);
            // 
            // tb_Navn
            // 
            this.tb_Navn.Location = new System.Drawing.Point(32, 102);
            this.tb_Navn.Name = "tb_Navn";
            this.tb_Navn.Size = new System.Drawing.Size(280, 20);
            this.tb_Navn.TabIndex = 2;
            this.tb_Navn.TextChanged += new System.EventHandler(this.Valg_Changed);
            // 
            // rb_IkkeLagre
            // 
            this.rb_IkkeLagre.Location = new System.Drawing.Point(10, 140);
            this.rb_IkkeLagre.Name = "rb_IkkeLagre";
            this.rb_IkkeLagre.Size = new System.Drawing.Size(300, 20);
            this.rb_IkkeLagre.TabIndex = 3;
            this.rb_IkkeLagre.Text = "Ikke lagre feltvalget";
            this.rb_IkkeLagre.CheckedChanged += new System.EventHandler(this.Valg_Changed);
            // 
            // LagreInnstillinger
            // 
            this.Controls.Add(this.rb_IkkeLagre);
            this.Controls.Add(this.tb_Navn);
            this.Controls.Add(this.rb_Lagre);
            this.Ikon = LORRINOR.BriviVio.PreProsessering.VeiviserSteg.IkonType.LagreInnstillinger;
            this.Name = "LagreInnstillinger";
            this.StegBeskrivelse = "Feltvalget kan lagres, slik at du kan bruke det om igjen på neste uttrekk med de samme kolonnene.";
            this.StegTittel = "Lagre feltvalget";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public override void SettFokus()
        {
            base.SettFokus();
            // On focus the step is marked done, with no data change reported, only if the choice
            // is already complete: not storing, or storing under a non-empty name with no error
            // mark. Otherwise the state is left as it was.
            if (rb_IkkeLagre.Checked || (rb_Lagre.Checked && ErrorProvider.GetError(tb_Navn) == "" && tb_Navn.Text != ""))
                ChangeTilstand(StegTilstand.Fullført);
        }

        public override void VisHjelp(Control parent)
        {
            Help.ShowHelp(parent, Config.HjelpeFilFullPath, HjelpeFiler.LagreInnstillinger);
        }

        /// <summary>
        /// The name becomes the settings file's name, so it may hold only the characters
        /// GyldigStreng allows and must not be taken by a stored selection.
        /// </summary>
        private void Valg_Changed(object sender, EventArgs e)
        {
            // Typing a name selects rb_Lagre. If it was not already checked, this raises
            // CheckedChanged and runs this handler again before the rest of this call continues.
            if (sender == tb_Navn)
                rb_Lagre.Checked = true;
            string feil = "";
            // The pattern check comes first, so a name that matches GyldigStreng is never looked
            // up among stored selections; an empty name is not looked up either.
            if (Regex.IsMatch(tb_Navn.Text, RegularExpressionStrenger.GyldigStreng))
                feil = "Navnet inneholder ugyldige tegn.";
            else if (tb_Navn.Text != "" && FeltValg.GetByName(tb_Navn.Text) != null)
                feil = "Filen eksisterer fra før. Velg et annet navn";
            // The mark shows only while storing is chosen. feil is kept either way because the
            // Lagre branch below needs it.
            ErrorProvider.SetError(tb_Navn, rb_Lagre.Checked ? feil : "");

            if (rb_IkkeLagre.Checked)
            {
                ReportDataChange(DataChange.IngenLagringAvInstillingerAngitt);
                ChangeTilstand(StegTilstand.Fullført);
            }
            else if (rb_Lagre.Checked && feil == "" && tb_Navn.Text != "")
            {
                ReportDataChange(DataChange.NavnPåNyeInstillingerAngitt);
                ChangeTilstand(StegTilstand.Fullført);
            }
            else
            {
                ChangeTilstand(StegTilstand.Pågår);
            }
        }

        public string FeltValgLagreNavn
        {
            get { return tb_Navn.Text; }
        }
    }
}
