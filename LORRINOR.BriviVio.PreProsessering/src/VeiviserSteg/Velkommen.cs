/*
 * Shows a fixed welcome heading and text in the StartSlutt layout and asks nothing of the user.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LORRINOR.BriviVio.PreProsessering.Lib;

namespace LORRINOR.BriviVio.PreProsessering.VeiviserSteg
{
    /// <summary>
    /// First step: welcomes the user and says what RegKrypt does; Neste is always open.
    /// </summary>
    public class Velkommen : Felles
    {
        private Label lbl_velkommen;
        private Label lbl_tekst;
        private System.ComponentModel.Container components = null;

        public Velkommen()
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
            this.lbl_velkommen = new System.Windows.Forms.Label();
            this.lbl_tekst = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_velkommen
            // 
            this.lbl_velkommen.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold);
            this.lbl_velkommen.Location = new System.Drawing.Point(24, 24);
            this.lbl_velkommen.Name = "lbl_velkommen";
            this.lbl_velkommen.Size = new System.Drawing.Size(472, 32);
            this.lbl_velkommen.TabIndex = 1;
            this.lbl_velkommen.Text = "Velkommen til RegKrypt";
            // 
            // lbl_tekst
            // 
            this.lbl_tekst.Location = new System.Drawing.Point(24, 72);
            this.lbl_tekst.Name = "lbl_tekst";
            this.lbl_tekst.Size = new System.Drawing.Size(472, 160);
            this.lbl_tekst.TabIndex = 2;
            this.lbl_tekst.Text = "RegKrypt lager en kryptert fil av et uttrekk fra ditt register. Fødselsnummerene i uttrekket blir pseudonymisert, og de andre feltene krypteres slik at bare mottakeren kan lese dem.\r\n\r\nDu trenger uttrekksfilen (.csv eller .txt) og en nøkkelfil, eller tilgang til nøkkeltjenestene.\r\n\r\nTrykk 'Neste' for å begynne.";
            // 
            // Velkommen
            // 
            this.Controls.Add(this.lbl_tekst);
            this.Controls.Add(this.lbl_velkommen);
            this.Ikon = LORRINOR.BriviVio.PreProsessering.VeiviserSteg.IkonType.Tomt;
            this.Name = "Velkommen";
            this.StegLayout = LORRINOR.BriviVio.PreProsessering.VeiviserSteg.StegType.StartSlutt;
            this.StegBeskrivelse = "Velkommen til RegKrypt.";
            this.StegTittel = "Velkommen";
            this.Controls.SetChildIndex(this.lbl_velkommen, 0);
            this.Controls.SetChildIndex(this.lbl_tekst, 0);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Nothing to fill in, so the step is done as soon as it is shown.
        /// </summary>
        public override void SettFokus()
        {
            // Unlike the other steps, this one does not call base.SettFokus and only sets the
            // state.
            ChangeTilstand(StegTilstand.Fullført);
        }

        public override void VisHjelp(Control parent)
        {
            // Opens the Velkommen topic in the help file at Config.HjelpeFilFullPath.
            Help.ShowHelp(parent, Config.HjelpeFilFullPath, HjelpeFiler.Velkommen);
        }
    }
}
