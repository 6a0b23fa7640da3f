/*
 * Collects the sender's name, project, register and optional løpenøkkel in four text boxes and
 * hands them to the wizard as a Lib.Avsender. Every TextChanged event and SettFokus go through
 * Valider, which sets each box's error mark and then the step state. Only edits report
 * AvsenderEndret; focusing the step does not. AvsenderData reads the boxes on each call.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LORRINOR.BriviVio.PreProsessering.Lib;

namespace LORRINOR.BriviVio.PreProsessering.VeiviserSteg
{
    /// <summary>
    /// Wizard step for the sender: name, project, register and an optional løpenøkkel, carried
    /// into every output message. Each box may hold only the characters RegularExpressionStrenger
    /// allows; the step is done when every box but tb_LopeNyckel is filled in and valid.
    /// </summary>
    public class Avsender : Felles
    {
        private Label lbl_Navn;
        private Label lbl_Prosjekt;
        private Label lbl_Register;
        private Label lbl_LopeNyckel;
        private TextBox tb_Navn;
        private TextBox tb_Prosjekt;
        private TextBox tb_Register;
        private TextBox tb_LopeNyckel;
        private System.ComponentModel.Container components = null;

        public Avsender()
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
            this.lbl_Navn = new System.Windows.Forms.Label();
            this.lbl_Prosjekt = new System.Windows.Forms.Label();
            this.lbl_Register = new System.Windows.Forms.Label();
            this.lbl_LopeNyckel = new System.Windows.Forms.Label();
            this.tb_Navn = new System.Windows.Forms.TextBox();
            this.tb_Prosjekt = new System.Windows.Forms.TextBox();
            this.tb_Register = new System.Windows.Forms.TextBox();
            this.tb_LopeNyckel = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lbl_Navn
            // 
            this.lbl_Navn.Location = new System.Drawing.Point(10, 84);
            this.lbl_Navn.Name = "lbl_Navn";
            this.lbl_Navn.Size = new System.Drawing.Size(120, 20);
            this.lbl_Navn.TabIndex = 1;
            this.lbl_Navn.Text = "Navn:";
            // 
            // tb_Navn
            // 
            this.tb_Navn.Location = new System.Drawing.Point(136, 82);
            this.tb_Navn.Name = "tb_Navn";
            this.tb_Navn.Size = new System.Drawing.Size(280, 20);
            this.tb_Navn.TabIndex = 2;
            this.tb_Navn.TextChanged += new System.EventHandler(this.tb_TextChanged);
            // 
            // lbl_Prosjekt
            // 
            this.lbl_Prosjekt.Location = new System.Drawing.Point(10, 116);
            this.lbl_Prosjekt.Name = "lbl_Prosjekt";
            this.lbl_Prosjekt.Size = new System.Drawing.Size(120, 20);
            this.lbl_Prosjekt.TabIndex = 3;
            this.lbl_Prosjekt.Text = "Prosjekt:";
            // 
            // tb_Prosjekt
            // 
            this.tb_Prosjekt.Location = new System.Drawing.Point(136, 114);
            this.tb_Prosjekt.Name = "tb_Prosjekt";
            this.tb_Prosjekt.Size = new System.Drawing.Size(280, 20);
            this.tb_Prosjekt.TabIndex = 4;
            this.tb_Prosjekt.TextChanged += new System.EventHandler(this.tb_TextChanged);
            // 
            // lbl_Register
            // 
            this.lbl_Register.Location = new System.Drawing.Point(10, 148);
            this.lbl_Register.Name = "lbl_Register";
            this.lbl_Register.Size = new System.Drawing.Size(120, 20);
            this.lbl_Register.TabIndex = 5;
            this.lbl_Register.Text = "Register:";
            // 
            // tb_Register
            // 
            this.tb_Register.Location = new System.Drawing.Point(136, 146);
            this.tb_Register.Name = "tb_Register";
            this.tb_Register.Size = new System.Drawing.Size(280, 20);
            this.tb_Register.TabIndex = 6;
            this.tb_Register.TextChanged += new System.EventHandler(this.tb_TextChanged);
            // 
            // lbl_LopeNyckel
            // 
            this.lbl_LopeNyckel.Location = new System.Drawing.Point(10, 180);
            this.lbl_LopeNyckel.Name = "lbl_LopeNyckel";
            this.lbl_LopeNyckel.Size = new System.Drawing.Size(120, 20);
            this.lbl_LopeNyckel.TabIndex = 7;
            this.lbl_LopeNyckel.Text = "Løpenøkkel (valgfri):";
            // 
            // tb_LopeNyckel
            // 
            this.tb_LopeNyckel.Location = new System.Drawing.Point(136, 178);
            this.tb_LopeNyckel.Name = "tb_LopeNyckel";
            this.tb_LopeNyckel.Size = new System.Drawing.Size(280, 20);
            this.tb_LopeNyckel.TabIndex = 8;
            this.tb_LopeNyckel.TextChanged += new System.EventHandler(this.tb_TextChanged);
            // 
            // Avsender
            // 
            this.Controls.Add(this.tb_LopeNyckel);
            this.Controls.Add(this.lbl_LopeNyckel);
            this.Controls.Add(this.tb_Register);
            this.Controls.Add(this.lbl_Register);
            this.Controls.Add(this.tb_Prosjekt);
            this.Controls.Add(this.lbl_Prosjekt);
            this.Controls.Add(this.tb_Navn);
            this.Controls.Add(this.lbl_Navn);
            this.Ikon = LORRINOR.BriviVio.PreProsessering.VeiviserSteg.IkonType.Avsender;
            this.Name = "Avsender";
            this.StegBeskrivelse = "Oppgi hvem som sender uttrekket, og fra hvilket prosjekt og register det kommer.";
            this.StegTittel = "Avsender";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// The boxes are checked again on focus; a valid sender makes the step done at once.
        /// </summary>
        public override void SettFokus()
        {
            base.SettFokus();
            // Passing false updates the state without reporting AvsenderEndret, so coming back to
            // the step does not count as changed sender data.
            Valider(false);
        }

        public override void VisHjelp(Control parent)
        {
            Help.ShowHelp(parent, Config.HjelpeFilFullPath, HjelpeFiler.Avsender);
        }

        private void tb_TextChanged(object sender, EventArgs e)
        {
            // All four boxes share this handler, so any edit revalidates and, once valid, reports
            // a change.
            Valider(true);
        }

        /// <summary>
        /// Marks each box holding a character outside GyldigStreng; when all are valid, a changed
        /// sender is reported before the step becomes Fullført.
        /// </summary>
        private void Valider(bool endret)
        {
            // The optional løpenøkkel box is pattern-checked like the other three.
            foreach (TextBox tb in new TextBox[] { tb_Navn, tb_Prosjekt, tb_Register, tb_LopeNyckel })
            {
                // A box whose text matches the GyldigStreng pattern gets the error text; every
                // other box has its mark cleared with an empty string.
                if (Regex.IsMatch(tb.Text, RegularExpressionStrenger.GyldigStreng))
                    ErrorProvider.SetError(tb, "Feltet inneholder ugyldige tegn.");
                else
                    ErrorProvider.SetError(tb, "");
            }
            // The marks are all set before this check runs, so the state is decided against the
            // current error text of every box.
            if (HasValidTextBoxes(this))
            {
                if (endret)
                    ReportDataChange(DataChange.AvsenderEndret);
                ChangeTilstand(StegTilstand.Fullført);
            }
            else
            {
                ChangeTilstand(StegTilstand.Pågår);
            }
        }

        public LORRINOR.BriviVio.PreProsessering.Lib.Avsender AvsenderData
        {
            get
            {
                // A new object is built from the current texts on each read; a blank løpenøkkel is
                // passed as an empty string.
                return new LORRINOR.BriviVio.PreProsessering.Lib.Avsender(tb_Navn.Text, tb_Prosjekt.Text, tb_Register.Text, tb_LopeNyckel.Text);
            }
        }
    }
}
