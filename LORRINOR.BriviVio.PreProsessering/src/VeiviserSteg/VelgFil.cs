/*
 * Builds a CsvFil from the path in the text box and the chosen separator, and keeps it for later
 * steps. Browsing and the Les inn button both end in LesInn. The combo's index picks the separator
 * from Skilletegn, and CsvFil_ProgressChanged feeds the progress bar while the file is read. m_fil
 * holds only the last file that was read without error; SettFokus and the CsvFil property both go
 * by whether it is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LORRINOR.BriviVio.PreProsessering.Lib;

namespace LORRINOR.BriviVio.PreProsessering.VeiviserSteg
{
    /// <summary>
    /// Wizard step where the user chooses the extract (.csv or .txt) and its separator. The file
    /// is read through CsvFil with progress; CsvFil's errors are shown and Neste stays off until
    /// a file has been read.
    /// </summary>
    public class VelgFil : Felles
    {
        private Label lbl_Fil;
        private TextBox tb_Fil;
        private Button btn_BlaGjennom;
        private Label lbl_Skilletegn;
        private ComboBox cb_Skilletegn;
        private Button btn_LesInn;
        private ProgressBar pg_LesInn;
        private Label lbl_Feil;
        private OpenFileDialog dlg_Fil;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Null until a read succeeds, and set back to null when a later read fails.
        /// </summary>
        private CsvFil m_fil;

        /// <summary>
        /// The separators in the order of cb_Skilletegn's items.
        /// </summary>
        private static readonly string[] Skilletegn = new string[] { ",", ";", "\t" };

        public VelgFil()
        {
            InitializeComponent();
            // An unselected combo reports -1, which would make the Skilletegn lookup in LesInn
            // throw. Starting on index 0 means comma until the user picks another separator.
            cb_Skilletegn.SelectedIndex = 0;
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
            this.lbl_Fil = new System.Windows.Forms.Label();
            this.tb_Fil = new System.Windows.Forms.TextBox();
            this.btn_BlaGjennom = new System.Windows.Forms.Button();
            this.lbl_Skilletegn = new System.Windows.Forms.Label();
            this.cb_Skilletegn = new System.Windows.Forms.ComboBox();
            this.btn_LesInn = new System.Windows.Forms.Button();
            this.pg_LesInn = new System.Windows.Forms.ProgressBar();
            this.lbl_Feil = new System.Windows.Forms.Label();
            this.dlg_Fil = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // lbl_Fil
            // 
            this.lbl_Fil.Location = new System.Drawing.Point(10, 80);
            this.lbl_Fil.Name = "lbl_Fil";
            this.lbl_Fil.Size = new System.Drawing.Size(100, 20);
            this.lbl_Fil.TabIndex = 1;
            this.lbl_Fil.Text = "Uttrekksfil:";
            // 
            // tb_Fil
            // 
            this.tb_Fil.Location = new System.Drawing.Point(110, 78);
            this.tb_Fil.Name = "tb_Fil";
            this.tb_Fil.Size = new System.Drawing.Size(290, 20);
            this.tb_Fil.TabIndex = 2;
            // 
            // btn_BlaGjennom
            // 
            this.btn_BlaGjennom.Location = new System.Drawing.Point(408, 76);
            this.btn_BlaGjennom.Name = "btn_BlaGjennom";
            this.btn_BlaGjennom.Size = new System.Drawing.Size(96, 23);
            this.btn_BlaGjennom.TabIndex = 3;
            this.btn_BlaGjennom.Text = "Bla gjennom...";
            this.btn_BlaGjennom.Click += new System.EventHandler(this.btn_BlaGjennom_Click);
            // 
            // lbl_Skilletegn
            // 
            this.lbl_Skilletegn.Location = new System.Drawing.Point(10, 112);
            this.lbl_Skilletegn.Name = "lbl_Skilletegn";
            this.lbl_Skilletegn.Size = new System.Drawing.Size(100, 20);
            this.lbl_Skilletegn.TabIndex = 4;
            this.lbl_Skilletegn.Text = "Skilletegn:";
            // 
            // cb_Skilletegn
            // 
            this.cb_Skilletegn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Skilletegn.Items.AddRange(new object[] {
            "Komma (,)",
            "Semikolon (;)",
            "Tabulator"});
            this.cb_Skilletegn.Location = new System.Drawing.Point(110, 110);
            this.cb_Skilletegn.Name = "cb_Skilletegn";
            this.cb_Skilletegn.Size = new System.Drawing.Size(140, 21);
            this.cb_Skilletegn.TabIndex = 5;
            // 
            // btn_LesInn
            // 
            this.btn_LesInn.Location = new System.Drawing.Point(408, 108);
            this.btn_LesInn.Name = "btn_LesInn";
            this.btn_LesInn.Size = new System.Drawing.Size(96, 23);
            this.btn_LesInn.TabIndex = 6;
            this.btn_LesInn.Text = "Les inn";
            this.btn_LesInn.Click += new System.EventHandler(this.btn_LesInn_Click);
            // 
            // pg_LesInn
            // 
            this.pg_LesInn.Location = new System.Drawing.Point(110, 148);
            this.pg_LesInn.Name = "pg_LesInn";
            this.pg_LesInn.Size = new System.Drawing.Size(394, 20);
            this.pg_LesInn.TabIndex = 7;
            // 
            // lbl_Feil
            // 
            this.lbl_Feil.ForeColor = System.Drawing.Color.Red;
            this.lbl_Feil.Location = new System.Drawing.Point(10, 180);
            this.lbl_Feil.Name = "lbl_Feil";
            this.lbl_Feil.Size = new System.Drawing.Size(494, 48);
            this.lbl_Feil.TabIndex = 8;
            // 
            // dlg_Fil
            // 
            this.dlg_Fil.Filter = "Uttrekk (*.csv;*.txt)|*.csv;*.txt";
            // 
            // VelgFil
            // 
            this.Controls.Add(this.lbl_Feil);
            this.Controls.Add(this.pg_LesInn);
            this.Controls.Add(this.btn_LesInn);
            this.Controls.Add(this.cb_Skilletegn);
            this.Controls.Add(this.lbl_Skilletegn);
            this.Controls.Add(this.btn_BlaGjennom);
            this.Controls.Add(this.tb_Fil);
            this.Controls.Add(this.lbl_Fil);
            this.Ikon = LORRINOR.BriviVio.PreProsessering.VeiviserSteg.IkonType.VelgFil;
            this.Name = "VelgFil";
            this.StegBeskrivelse = "Velg uttrekksfilen (.csv eller .txt) og skilletegnet mellom feltene. Første rad må inneholde kolonneoverskriftene.";
            this.StegTittel = "Velg uttrekksfil";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// A file already read keeps the step done when the user comes back to it.
        /// </summary>
        public override void SettFokus()
        {
            base.SettFokus();
            if (m_fil != null)
                ChangeTilstand(StegTilstand.Fullført);
        }

        public override void VisHjelp(Control parent)
        {
            Help.ShowHelp(parent, Config.HjelpeFilFullPath, HjelpeFiler.VelgFil);
        }

        private void btn_BlaGjennom_Click(object sender, EventArgs e)
        {
            // A cancelled dialog leaves the path and any file already read as they were.
            if (dlg_Fil.ShowDialog(this) == DialogResult.OK)
            {
                tb_Fil.Text = dlg_Fil.FileName;
                // Browsing reads at once with the current separator; a separator changed
                // afterwards takes effect only through Les inn.
                LesInn();
            }
        }

        private void btn_LesInn_Click(object sender, EventArgs e)
        {
            LesInn();
        }

        /// <summary>
        /// Reads the chosen file; a file CsvFil refuses leaves the step without a file.
        /// </summary>
        private void LesInn()
        {
            lbl_Feil.Text = "";
            pg_LesInn.Value = 0;
            try
            {
                // The combo's index maps straight onto Skilletegn. For example, "Semikolon (;)" is
                // index 1, so ";" is passed.
                m_fil = new CsvFil(tb_Fil.Text, new ProgressChangedEventHandler(CsvFil_ProgressChanged), Skilletegn[cb_Skilletegn.SelectedIndex]);
            }
            catch (Exception ex)
            {
                // Without this, a failed read would leave the previous file in place behind the
                // error message.
                m_fil = null;
                lbl_Feil.Text = ex.Message;
                ChangeTilstand(StegTilstand.Pågår);
                return;
            }
            // Fills the bar whatever the last progress report reached.
            pg_LesInn.Value = pg_LesInn.Maximum;
            ReportDataChange(DataChange.NyFil);
            ChangeTilstand(StegTilstand.Fullført);
        }

        private void CsvFil_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Maximum is set before Value because ProgressBar throws when Value lies outside its
            // range.
            pg_LesInn.Maximum = Convert.ToInt32(e.Length);
            pg_LesInn.Value = Convert.ToInt32(e.Progress);
            // The read runs on the UI thread inside a click handler, so the bar is repainted here
            // rather than left waiting for the message loop.
            pg_LesInn.Update();
        }

        public CsvFil CsvFil
        {
            // Null before any successful read and after a failed one.
            get { return m_fil; }
        }
    }
}
