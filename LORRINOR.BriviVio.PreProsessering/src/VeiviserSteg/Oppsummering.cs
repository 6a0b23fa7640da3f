/*
 * Final wizard step that shows three values: the extract file, the field selection used and the
 * one stored. The wizard fills them in through write-only properties. It uses the StartSlutt
 * layout and the empty icon.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LORRINOR.BriviVio.PreProsessering.Lib;

namespace LORRINOR.BriviVio.PreProsessering.VeiviserSteg
{
    /// <summary>
    /// Last step: shows the extract that was encrypted, the field selection used and the one
    /// stored; the wizard turns Avbryt into Fullfør here.
    /// </summary>
    public class Oppsummering : Felles
    {
        private Label lbl_overskrift;
        private Label lbl_filNavnTekst;
        private Label lbl_filNavn;
        private Label lbl_innstillingTekst;
        private Label lbl_innstilling;
        private Label lbl_nyeInnstillingerTekst;
        private Label lbl_nyeInnstillinger;
        private System.ComponentModel.Container components = null;

        public Oppsummering()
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
            this.lbl_overskrift = new System.Windows.Forms.Label();
            this.lbl_filNavnTekst = new System.Windows.Forms.Label();
            this.lbl_filNavn = new System.Windows.Forms.Label();
            this.lbl_innstillingTekst = new System.Windows.Forms.Label();
            this.lbl_innstilling = new System.Windows.Forms.Label();
            this.lbl_nyeInnstillingerTekst = new System.Windows.Forms.Label();
            this.lbl_nyeInnstillinger = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_overskrift
            // 
            this.lbl_overskrift.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold);
            this.lbl_overskrift.Location = new System.Drawing.Point(24, 24);
            this.lbl_overskrift.Name = "lbl_overskrift";
            this.lbl_overskrift.Size = new System.Drawing.Size(472, 32);
            this.lbl_overskrift.TabIndex = 1;
            this.lbl_overskrift.Text = "RegKrypt er ferdig";
            // 
            // lbl_filNavnTekst
            // 
            this.lbl_filNavnTekst.Location = new System.Drawing.Point(24, 72);
            this.lbl_filNavnTekst.Name = "lbl_filNavnTekst";
            this.lbl_filNavnTekst.Size = new System.Drawing.Size(160, 32);
            this.lbl_filNavnTekst.TabIndex = 2;
            this.lbl_filNavnTekst.Text = "Uttrekksfil:";
            // 
            // lbl_filNavn
            // 
            this.lbl_filNavn.Location = new System.Drawing.Point(184, 72);
            this.lbl_filNavn.Name = "lbl_filNavn";
            this.lbl_filNavn.Size = new System.Drawing.Size(312, 32);
            this.lbl_filNavn.TabIndex = 3;
            // 
            // lbl_innstillingTekst
            // 
            this.lbl_innstillingTekst.Location = new System.Drawing.Point(24, 112);
            this.lbl_innstillingTekst.Name = "lbl_innstillingTekst";
            this.lbl_innstillingTekst.Size = new System.Drawing.Size(160, 20);
            this.lbl_innstillingTekst.TabIndex = 4;
            this.lbl_innstillingTekst.Text = "Feltvalg brukt:";
            // 
            // lbl_innstilling
            // 
            this.lbl_innstilling.Location = new System.Drawing.Point(184, 112);
            this.lbl_innstilling.Name = "lbl_innstilling";
            this.lbl_innstilling.Size = new System.Drawing.Size(312, 20);
            this.lbl_innstilling.TabIndex = 5;
            // 
            // lbl_nyeInnstillingerTekst
            // 
            this.lbl_nyeInnstillingerTekst.Location = new System.Drawing.Point(24, 140);
            this.lbl_nyeInnstillingerTekst.Name = "lbl_nyeInnstillingerTekst";
            this.lbl_nyeInnstillingerTekst.Size = new System.Drawing.Size(160, 20);
            this.lbl_nyeInnstillingerTekst.TabIndex = 6;
            this.lbl_nyeInnstillingerTekst.Text = "Feltvalg lagret som:";
            // 
            // lbl_nyeInnstillinger
            // 
            this.lbl_nyeInnstillinger.Location = new System.Drawing.Point(184, 140);
            this.lbl_nyeInnstillinger.Name = "lbl_nyeInnstillinger";
            this.lbl_nyeInnstillinger.Size = new System.Drawing.Size(312, 20);
            this.lbl_nyeInnstillinger.TabIndex = 7;
            // 
            // Oppsummering
            // 
            this.Controls.Add(this.lbl_nyeInnstillinger);
            this.Controls.Add(this.lbl_nyeInnstillingerTekst);
            this.Controls.Add(this.lbl_innstilling);
            this.Controls.Add(this.lbl_innstillingTekst);
            this.Controls.Add(this.lbl_filNavn);
            this.Controls.Add(this.lbl_filNavnTekst);
            this.Controls.Add(this.lbl_overskrift);
            this.Ikon = LORRINOR.BriviVio.PreProsessering.VeiviserSteg.IkonType.Tomt;
            this.Name = "Oppsummering";
            this.StegLayout = LORRINOR.BriviVio.PreProsessering.VeiviserSteg.StegType.StartSlutt;
            this.StegBeskrivelse = "Oppsummering av RegKrypt.";
            this.StegTittel = "Oppsummering";
            this.ResumeLayout(false);

        }
        #endregion

        public override void SettFokus()
        {
            // Unlike Avsender and LagreInnstillinger, base.SettFokus is not called here; reaching
            // this step is enough to mark it Fullført.
            ChangeTilstand(StegTilstand.Fullført);
        }

        public override void VisHjelp(Control parent)
        {
            Help.ShowHelp(parent, Config.HjelpeFilFullPath, HjelpeFiler.Oppsummering);
        }

        /// <summary>
        /// These setters write straight into their labels and have no getters, so the wizard must
        /// supply each value and cannot read it back.
        /// </summary>
        public string FilNavn
        {
            set { lbl_filNavn.Text = value; }
        }

        public string Innstilling
        {
            set { lbl_innstilling.Text = value; }
        }

        public string NyeInnstillinger
        {
            set { lbl_nyeInnstillinger.Text = value; }
        }
    }
}
