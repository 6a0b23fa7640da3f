/*
 * Wizard step that turns the loaded CSV extract into the result file once its state is Pågår,
 * working in chunks of Config.NumberOfRowsPerOutputFile rows. The file, sender, key source and
 * save settings come in through write-only properties. SettFokus starts a timer, and its tick does
 * all the work on the UI thread. Each chunk passes through three stages in order: an
 * AnnetRegisterMeldingHosKildeWrapper built from the rows, then an
 * AnnetRegisterMeldingTilTPFWrapper built from that with the key source, then one
 * KryptertMeldingWrapper that every chunk shares and that is finished with Avslutt. Each stage
 * reports to its own progress bar, and the faulty rows counted over all chunks are shown at the
 * end.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LORRINOR.BriviVio.PreProsessering.Lib;
using System.IO;

namespace LORRINOR.BriviVio.PreProsessering.VeiviserSteg
{
    public class BehandlerData : Felles
    {
        private Label lbl_del1;
        private ProgressBar pg_armtt;
        private ProgressBar pg_km;
        private ProgressBar pg_armhk;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Rebuilt for every chunk; the next stage is constructed from the current chunk's
        /// instance.
        /// </summary>
        private AnnetRegisterMeldingHosKildeWrapper m_armhkw;
        private AnnetRegisterMeldingTilTPFWrapper m_armttw;
        /// <summary>
        /// Created on the first chunk only and fed each later chunk through NyMelding, so all
        /// chunks go into one encrypted message object.
        /// </summary>
        private KryptertMeldingWrapper m_kmw;
        private Label lbl_ferdig;
        private CsvFil m_fil;
        private Lib.Avsender m_avsender;
        private Label lbl_del3;
        private Label lbl_del2;
        private NokkelKilde m_nokkelKilde;
        private string m_FeltValgLagreNavn;
        private Label lblError;
        private bool m_skalLagre;
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread and blocks input until the whole
        /// run returns; that is why the loop calls Refresh and Update itself.
        /// </summary>
        private Timer m_timer = new Timer();

        public BehandlerData()
        {
            InitializeComponent();
            m_timer.Interval = 2000;
            m_timer.Tick += new EventHandler(m_timer_Tick);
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
            lbl_del2 = new System.Windows.Forms.Label();
            pg_armtt = new System.Windows.Forms.ProgressBar();
            pg_km = new System.Windows.Forms.ProgressBar();
            lbl_del3 = new System.Windows.Forms.Label();
            lbl_del1 = new System.Windows.Forms.Label();
            pg_armhk = new System.Windows.Forms.ProgressBar();
            lbl_ferdig = new System.Windows.Forms.Label();
            lblError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_del2
            // 
            this.lbl_del2.Location = new System.Drawing.Point(10, 120);
            this.lbl_del2.Name = "lbl_del2";
            this.lbl_del2.Size = new System.Drawing.Size(368, 20);
            this.lbl_del2.TabIndex = 17;
            this.lbl_del2.Text = "Krypterer enkeltelementer:";
            this.lbl_del2.Visible = false;
            // 
            // pg_armtt
            // 
            this.pg_armtt.Location = new System.Drawing.Point(32, 140);
            this.pg_armtt.Name = "pg_armtt";
            this.pg_armtt.Size = new System.Drawing.Size(408, 23);
            this.pg_armtt.TabIndex = 16;
            this.pg_armtt.Visible = false;
            // 
            // pg_km
            // 
            this.pg_km.Location = new System.Drawing.Point(32, 192);
            this.pg_km.Name = "pg_km";
            this.pg_km.Size = new System.Drawing.Size(408, 23);
            this.pg_km.TabIndex = 15;
            this.pg_km.Visible = false;
            // 
            // lbl_del3
            // 
            this.lbl_del3.Location = new System.Drawing.Point(10, 172);
            this.lbl_del3.Name = "lbl_del3";
            this.lbl_del3.Size = new System.Drawing.Size(264, 20);
            this.lbl_del3.TabIndex = 14;
            this.lbl_del3.Text = "TranportKrypterer meldingen:";
            this.lbl_del3.Visible = false;
            // 
            // lbl_del1
            // 
            this.lbl_del1.Location = new System.Drawing.Point(10, 68);
            this.lbl_del1.Name = "lbl_del1";
            this.lbl_del1.Size = new System.Drawing.Size(288, 20);
            this.lbl_del1.TabIndex = 13;
            this.lbl_del1.Text = "Konverterer kommaseparert fil til internt format:";
            this.lbl_del1.Visible = false;
            // 
            // pg_armhk
            // 
            this.pg_armhk.Location = new System.Drawing.Point(32, 88);
            this.pg_armhk.Name = "pg_armhk";
            this.pg_armhk.Size = new System.Drawing.Size(408, 23);
            this.pg_armhk.TabIndex = 12;
            this.pg_armhk.Visible = false;
            // 
            // lbl_ferdig
            // 
            this.lbl_ferdig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbl_ferdig.Location = new System.Drawing.Point(32, 224);
            this.lbl_ferdig.Name = "lbl_ferdig";
            this.lbl_ferdig.Size = new System.Drawing.Size(344, 16);
            this.lbl_ferdig.TabIndex = 18;
            this.lbl_ferdig.Text = "Ferdig. Trykk \'Neste\' for å se en oppsummering av RegKrypt.";
            this.lbl_ferdig.Visible = false;
            // 
            // lblError
            // 
            this.lblError.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(32, 240);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(456, 32);
            this.lblError.TabIndex = 19;
            this.lblError.Text = "Det fanns X felaktiga rader, se logg för detaljer";
            this.lblError.Visible = false;
            // 
            // BehandlerData
            // 
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.lbl_ferdig);
            this.Controls.Add(this.lbl_del2);
            this.Controls.Add(this.pg_armtt);
            this.Controls.Add(this.pg_km);
            this.Controls.Add(this.lbl_del3);
            this.Controls.Add(this.lbl_del1);
            this.Controls.Add(this.pg_armhk);
            this.Ikon = LORRINOR.BriviVio.PreProsessering.VeiviserSteg.IkonType.Arbeider;
            this.Name = "BehandlerData";
            this.StegBeskrivelse = "RegKrypt lager nå den ønskede filen. Filen plasseres på samme katalog som uttrekksfilen. Filen får sammen navn som uttrekksfilen, men med filendelsen .xml ";
            this.StegTittel = "RegKrypt lager resultatfil";
            this.Controls.SetChildIndex(this.pg_armhk, 0);
            this.Controls.SetChildIndex(this.lbl_del1, 0);
            this.Controls.SetChildIndex(this.lbl_del3, 0);
            this.Controls.SetChildIndex(this.pg_km, 0);
            this.Controls.SetChildIndex(this.pg_armtt, 0);
            this.Controls.SetChildIndex(this.lbl_del2, 0);
            this.Controls.SetChildIndex(this.lbl_ferdig, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// The timer is restarted on every focus; m_timer_Tick processes only while the state is
        /// Pågår, so the work runs once.
        /// </summary>
        public override void SettFokus()
        {
            
            base.SettFokus();
            
            m_timer.Start();

        }
        public override void VisHjelp(Control parent)
        {
            Help.ShowHelp(parent, Config.HjelpeFilFullPath, HjelpeFiler.BehandlerData);
        }
        /// <summary>
        /// Write-only inputs read by m_timer_Tick, so they must be set before the timer fires while
        /// the step is Pågår.
        /// </summary>
        public NokkelKilde NokkelKilde
        {
            set
            {
                m_nokkelKilde = value;
            }
        }
        public string FeltValgLagreNavn
        {
            set { m_FeltValgLagreNavn = value; }
                
        }
       
        public bool SkalLagre
        {
            set { m_skalLagre = value; }
                
        }

        public LORRINOR.BriviVio.PreProsessering.Lib.CsvFil CsvFil
        {
            set
            {
                m_fil = value;
            }
        }
        public LORRINOR.BriviVio.PreProsessering.Lib.Avsender Avsender
        {
            set
            {
                m_avsender = value;
            }
        }
        /// <summary>
        /// The wrapper calls this while it works; Maximum and Value are taken from each event, and
        /// Update repaints at once because the busy UI thread would not paint on its own.
        /// </summary>
        private void m_armhkw_progress(object sender, ProgressChangedEventArgs e)
        {
            pg_armhk.Visible = true;
            pg_armhk.Maximum = Convert.ToInt32(e.Length) ;
            pg_armhk.Value = Convert.ToInt32(e.Progress) ;
            pg_armhk.Invalidate();
            this.Update();
        }
        private void m_armttw_progress(object sender, ProgressChangedEventArgs e)
        {
            pg_armtt.Visible = true;
            pg_armtt.Maximum = Convert.ToInt32(e.Length);
            pg_armtt.Value = Convert.ToInt32(e.Progress);
            pg_armtt.Invalidate();
            this.Update();
        }
        private void m_kmw_progress(object sender, ProgressChangedEventArgs e)
        {
            pg_km.Visible = true;
            pg_km.Maximum = Convert.ToInt32(e.Length);
            pg_km.Value = Convert.ToInt32(e.Progress);
            pg_km.Invalidate();
            this.Update();
        }
        private void m_timer_Tick(object sender, EventArgs e)
        {
            // Stopped first so the tick runs once per SettFokus.
            m_timer.Stop();
            if (Tilstand == StegTilstand.Pågår)
            {
                m_fil.LeggTilGyldighetskolonnerForPersonnummer();
                pg_armhk.Minimum = 0;
                pg_armtt.Minimum = 0;
                pg_km.Minimum = 0;

                // Run for smaller chunks
                int maxFilnummer = m_fil.noRows() / Config.NumberOfRowsPerOutputFile;
                // Number of chunks, rounded up: with 2500 rows and 1000 rows per file, 2500 / 1000
                // = 2 and the remainder of 500 raises it to 3.
                if ((m_fil.noRows() % Config.NumberOfRowsPerOutputFile) > 0) { maxFilnummer++; }

                // Each chunk reserves 6 slots on the shared encryption progress; with 3 chunks
                // MaxOperasjoner is 18 and chunk 2 starts at offset 6.
                int OperasjonerPerFil = 6;
                int MaxOperasjoner = OperasjonerPerFil * maxFilnummer;
                int curIndex = 0;
                int cursize = 0;
                string curFilename = "";
                string filename = "";
                int curFilnummer = 0;
                long noErrors = 0;
                while (curIndex < m_fil.noRows())
                {

                    curFilnummer++;


                    // The last chunk takes the rows that are left: with 2500 rows, curIndex 2000 +
                    // 1000 = 3000 is not below 2500, so cursize is 500. An exact fit falls into
                    // the else branch and still gets the full size.
                    if (curIndex + Config.NumberOfRowsPerOutputFile < m_fil.noRows())
                    {
                        cursize = Config.NumberOfRowsPerOutputFile;
                    }
                    else
                    {
                        cursize = m_fil.noRows() - curIndex;
                    }
                    curFilename = m_fil.FullFilBane;

                    filename = curFilename;
                    // Only a split run gets numbered names, e.g. uttrekk.csv becomes
                    // uttrekk_2.csv. curFilename keeps the unnumbered path, which the encrypted
                    // output gets together with the chunk number.
                    if ( maxFilnummer > 1 )
                        filename = m_fil.FullFilBane.Substring(0, m_fil.FullFilBane.LastIndexOf(".")) + "_" + curFilnummer + Path.GetExtension(m_fil.FullFilBane);
                    
                    lbl_del1.Visible = true;
                    Refresh();
                    // Appends the chunk position to the register, e.g. "REG 2/3". A new Avsender
                    // carries it, so m_avsender is left unchanged.
                    string avsenderReg = m_avsender.Register + " " + curFilnummer + "/" + maxFilnummer;
                    Lib.Avsender a = new Lib.Avsender(
                        m_avsender.Navn,
                        m_avsender.Prosjekt,
                        avsenderReg,
                        m_avsender.LopeNyckel);
                    
                    // Works on cursize rows starting at curIndex; its Errors are summed over all
                    // chunks into noErrors.
                    m_armhkw = new AnnetRegisterMeldingHosKildeWrapper(m_fil,
                        a,
                        m_armhkw_progress,
                        cursize,
                        curIndex,
                        m_fil.noRows()
                        );
                    noErrors += m_armhkw.Errors;
                    if (Config.SkrivAnnetRegisterMeldingHosKildeTilFil) m_armhkw.ToFile(filename);
                    lbl_del2.Visible = true;
                    this.Refresh();
                    m_armttw = new AnnetRegisterMeldingTilTPFWrapper(m_armhkw,
                        m_nokkelKilde,
                        m_armttw_progress,
                        curIndex,
                        m_fil.noRows());
                    if (Config.SkrivAnnetRegisterMeldingHosKildeTilFil) m_armttw.ToFile(filename);
                    lbl_del3.Visible = true;
                    this.Refresh();
                    // The offset (curFilnummer - 1) * 6 places this chunk's operations on the
                    // shared scale of MaxOperasjoner.
                    if ( curFilnummer == 1 )
                        m_kmw = new KryptertMeldingWrapper(m_armttw,
                            m_nokkelKilde,
                            m_kmw_progress,((curFilnummer - 1) * OperasjonerPerFil),MaxOperasjoner);
                    else
                        m_kmw.NyMelding(m_armttw, (curFilnummer - 1) * OperasjonerPerFil);
                    m_kmw.ToFile(curFilename, curFilnummer);
                    // The field choice is saved at most once, with the first chunk, and only when
                    // SkalLagre was set.
                    if ( m_skalLagre && (curFilnummer == 1) )
                        new FeltValg(m_FeltValgLagreNavn,m_fil);
                    curIndex += cursize;
                }

                // Called once, after every chunk has been added to the shared message.
                m_kmw.Avslutt();

                // Sets every bar to its maximum so all three show as complete, whatever progress
                // was last reported.
                pg_armhk.Value = pg_armhk.Maximum ;
                pg_armtt.Value = pg_armtt.Maximum ;
                pg_km.Value = pg_km.Maximum ;
                // Once the state is Fullført, later SettFokus calls no longer process, because the
                // tick checks for Pågår.
                ChangeTilstand(StegTilstand.Fullført);
                lbl_ferdig.Visible = true;
                if (noErrors > 0)
                {
                    string logFilename = Path.GetFileNameWithoutExtension(m_fil.FullFilBane) + ".log";
                    string errMessage = "OBS: Det fanns " + noErrors.ToString() + " felaktiga rader.";
                    errMessage = errMessage + " Se logg för detaljer: " + logFilename;
                    lblError.Text = errMessage;
                    lblError.Visible = true;
                }
            }


        }
    }
}
