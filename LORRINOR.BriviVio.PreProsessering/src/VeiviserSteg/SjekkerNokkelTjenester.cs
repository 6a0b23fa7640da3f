/*
 * Wizard step that checks the key services and reports their status once. On its first paint while
 * the state is Pågår, it subscribes to NokkelKilde progress events and calls GetTjenesteStatus.
 * Each progress report resizes and moves the bar. The step then marks itself Fullført, shows the
 * completion label and reports the returned status through ReportDataChange.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LORRINOR.BriviVio.PreProsessering.Lib;

namespace LORRINOR.BriviVio.PreProsessering.VeiviserSteg
{
    /// <summary>
    /// Wizard step that checks whether the key services can be reached, shows the progress, and
    /// reports the result to the wizard.
    /// </summary>
    public class SjekkerNokkelTjenester : Felles
    {
        private Label lbl_fremdrift;
        private ProgressBar pg_sjekkNokkelTjenester;
        private Label lbl_ferdig;
        private System.ComponentModel.Container components = null;

        public SjekkerNokkelTjenester()
        {
            InitializeComponent();
            // The completion label stays hidden until the paint handler has finished the check.
            lbl_ferdig.Visible = false;
            
        }

        /// <summary>
        /// Overridden as a no-op so this step does nothing when its input is marked invalid.
        /// </summary>
        public override void SetInputUgyldig()
        {
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            lbl_fremdrift = new System.Windows.Forms.Label();
            pg_sjekkNokkelTjenester = new System.Windows.Forms.ProgressBar();
            lbl_ferdig = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // lbl_fremdrift
            // 
            lbl_fremdrift.Location = new System.Drawing.Point(10, 120);
            lbl_fremdrift.Name = "lbl_fremdrift";
            lbl_fremdrift.Size = new System.Drawing.Size(100, 16);
            lbl_fremdrift.TabIndex = 6;
            lbl_fremdrift.Text = "Fremdrift:";
            // 
            // pg_sjekkNokkelTjenester
            // 
            pg_sjekkNokkelTjenester.Location = new System.Drawing.Point(32, 140);
            pg_sjekkNokkelTjenester.Name = "pg_sjekkNokkelTjenester";
            pg_sjekkNokkelTjenester.Size = new System.Drawing.Size(384, 20);
            pg_sjekkNokkelTjenester.TabIndex = 5;
            pg_sjekkNokkelTjenester.Value = 40;
            // 
            // lbl_ferdig
            // 
            lbl_ferdig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lbl_ferdig.Location = new System.Drawing.Point(32, 192);
            lbl_ferdig.Name = "lbl_ferdig";
            lbl_ferdig.Size = new System.Drawing.Size(296, 23);
            lbl_ferdig.TabIndex = 7;
            lbl_ferdig.Text = "Sjekk utført. Trykk 'Neste' for å fortsette.";
            // 
            // SjekkerNokkelTjenester
            // 
            Controls.Add(lbl_ferdig);
            Controls.Add(lbl_fremdrift);
            Controls.Add(pg_sjekkNokkelTjenester);
            Ikon = LORRINOR.BriviVio.PreProsessering.VeiviserSteg.IkonType.Tvilsom;
            Name = "SjekkerNokkelTjenester";
            StegBeskrivelse = "Resultatfilen skal krypteres med to forskjellige nøkler. RegKrypt undersøker nå om du har tilgang til å hente nøklene fra nøkkeltjenester i nettverket.";
            StegTittel = "RegKrypt sjekker tilgjengelighet av nøkkeltjenester";
            Paint += new System.Windows.Forms.PaintEventHandler(SjekkerNokkelTjenester_Paint);
            ParentChanged += new System.EventHandler(SjekkerNokkelTjenester_ParentChanged);
            this.Controls.SetChildIndex(this.pg_sjekkNokkelTjenester, 0);
            this.Controls.SetChildIndex(this.lbl_fremdrift, 0);
            this.Controls.SetChildIndex(this.lbl_ferdig, 0);
            ResumeLayout(false);

        }
        #endregion

        private void NokkelKilde_TjenesteSjekket(object sender, ProgressChangedEventArgs e)
        {
            // Maximum is set before Value on each report, so Value fits in the range as long as
            // Progress does not exceed Length.
            this.pg_sjekkNokkelTjenester.Maximum = (int)e.Length;
            this.pg_sjekkNokkelTjenester.Value = (int)e.Progress;
        }
        private void SjekkerNokkelTjenester_ParentChanged(object sender, EventArgs e)
        {
        }
        public override void VisHjelp(Control parent)
        {
            Help.ShowHelp(parent, Config.HjelpeFilFullPath, HjelpeFiler.SjekkerNokkelTjenester);
        }
        /// <summary>
        /// The check runs from the first paint while the state is Pågår; ChangeTilstand to Fullført
        /// stops later repaints from running it again. The event handler is attached on every run,
        /// so any later run would add another subscription.
        /// </summary>
        private void SjekkerNokkelTjenester_Paint(object sender, PaintEventArgs e)
        {
            if (Tilstand == StegTilstand.Pågår)
            {
                // Only the minimum is fixed here; the maximum is taken from each progress report.
                pg_sjekkNokkelTjenester.Minimum = 0;
                // The handler is subscribed before GetTjenesteStatus is called, so progress
                // reported during that call reaches the bar.
                NokkelKilde.TjenesteSjekket += new ProgressChangedEventHandler(NokkelKilde_TjenesteSjekket);
                TjenesteStatus tjenesteStatus = NokkelKilde.GetTjenesteStatus();
                ChangeTilstand(StegTilstand.Fullført);
                lbl_ferdig.Visible = true;
                // The returned status goes out as a RanNokkelTjenesteCheck data change, and by
                // then the step is already Fullført.
                ReportDataChange(DataChange.RanNokkelTjenesteCheck, tjenesteStatus);
            }
        }
    }
}
