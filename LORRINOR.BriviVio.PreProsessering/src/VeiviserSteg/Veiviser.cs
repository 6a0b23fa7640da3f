/*
 * Runs the wizard as a Windows Forms window that shows one step control at a time in pnl_content.
 * The navigation buttons ask the StegCollection for the next or previous step and swap that
 * control into the panel. State changes of the active step enable or disable the buttons. On the
 * last step the Avbryt button becomes Fullfør, and its text then decides whether closing asks for
 * confirmation.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using LORRINOR.BriviVio.PreProsessering.Lib;

namespace LORRINOR.BriviVio.PreProsessering.VeiviserSteg
{
	public class Veiviser : System.Windows.Forms.Form
	{
		private const int ANTALLSTEG = 11;

		private System.Windows.Forms.Panel pnl_navigation;
		private System.Windows.Forms.Panel pnl_content;
		private System.Windows.Forms.Button btn_forrige;
		private System.Windows.Forms.Button btn_avbryt;
		private System.Windows.Forms.Button btn_neste;
		private System.Windows.Forms.Button btn_hjelp;
		private StegCollection steg;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Veiviser()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The collection starts on its first step, so that step is shown and the back button
			// starts disabled.
			steg = new StegCollection();

			steg.AktivtStegTilstandChanged +=new TilstandChangedEventHandler(steg_AktivtStegTilstandChanged);
			pnl_content.Controls.Add(steg.AktivtSteg);
			btn_forrige.Enabled = false;
		}


		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(string[] args) 
		{
			Application.Run(new Veiviser());
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Veiviser));
			this.pnl_navigation = new System.Windows.Forms.Panel();
			this.btn_hjelp = new System.Windows.Forms.Button();
			this.btn_avbryt = new System.Windows.Forms.Button();
			this.btn_neste = new System.Windows.Forms.Button();
			this.btn_forrige = new System.Windows.Forms.Button();
			this.pnl_content = new System.Windows.Forms.Panel();
			this.pnl_navigation.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnl_navigation
			// 
			this.pnl_navigation.BackColor = System.Drawing.SystemColors.Control;
			this.pnl_navigation.Controls.Add(this.btn_hjelp);
			this.pnl_navigation.Controls.Add(this.btn_avbryt);
			this.pnl_navigation.Controls.Add(this.btn_neste);
			this.pnl_navigation.Controls.Add(this.btn_forrige);
			this.pnl_navigation.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnl_navigation.Location = new System.Drawing.Point(0, 301);
			this.pnl_navigation.Name = "pnl_navigation";
			this.pnl_navigation.Size = new System.Drawing.Size(518, 40);
			this.pnl_navigation.TabIndex = 0;
			// 
			// btn_hjelp
			// 
			this.btn_hjelp.Location = new System.Drawing.Point(16, 8);
			this.btn_hjelp.Name = "btn_hjelp";
			this.btn_hjelp.Size = new System.Drawing.Size(75, 23);
			this.btn_hjelp.TabIndex = 14;
			this.btn_hjelp.Text = "Hjelp";
			this.btn_hjelp.Click += new System.EventHandler(this.btn_hjelp_Click);
			// 
			// btn_avbryt
			// 
			this.btn_avbryt.Location = new System.Drawing.Point(434, 8);
			this.btn_avbryt.Name = "btn_avbryt";
			this.btn_avbryt.Size = new System.Drawing.Size(75, 23);
			this.btn_avbryt.TabIndex = 13;
			this.btn_avbryt.Text = "Avbryt";
			this.btn_avbryt.Click += new System.EventHandler(this.btn_avbryt_Click);
			// 
			// btn_neste
			// 
			this.btn_neste.Location = new System.Drawing.Point(348, 8);
			this.btn_neste.Name = "btn_neste";
			this.btn_neste.Size = new System.Drawing.Size(75, 23);
			this.btn_neste.TabIndex = 1;
			this.btn_neste.Text = "Neste >";
			this.btn_neste.Click += new System.EventHandler(this.btn_neste_Click);
			// 
			// btn_forrige
			// 
			this.btn_forrige.Location = new System.Drawing.Point(272, 8);
			this.btn_forrige.Name = "btn_forrige";
			this.btn_forrige.Size = new System.Drawing.Size(75, 23);
			this.btn_forrige.TabIndex = 12;
			this.btn_forrige.Text = "< Forrige";
			this.btn_forrige.Click += new System.EventHandler(this.btn_forrige_Click);
			// 
			// pnl_content
			// 
			this.pnl_content.BackColor = System.Drawing.SystemColors.Control;
			this.pnl_content.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnl_content.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_content.Location = new System.Drawing.Point(0, 0);
			this.pnl_content.Name = "pnl_content";
			this.pnl_content.Size = new System.Drawing.Size(518, 301);
			this.pnl_content.TabIndex = 1;
			// 
			// Veiviser
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(518, 341);
			this.Controls.Add(this.pnl_content);
			this.Controls.Add(this.pnl_navigation);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(526, 352);
			this.Name = "Veiviser";
			this.Text = "RegKrypt 1.0";
			this.pnl_navigation.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void btn_forrige_Click(object sender, System.EventArgs e)
		{
			// RemoveAt(0) relies on the panel holding only the current step's control.
			pnl_content.Controls.RemoveAt(0);
			Felles aktivtSteg = steg.Forrige();
			pnl_content.Controls.Add(aktivtSteg);
			aktivtSteg.Focus();
		}

		private void btn_neste_Click(object sender, System.EventArgs e)
		{
			// Neste may return the same step when it cannot be left; that control is then removed
			// and added back.
			Felles aktivtSteg = steg.Neste();
			pnl_content.Controls.RemoveAt(0);
			pnl_content.Controls.Add(aktivtSteg);
			aktivtSteg.Focus();
		}

		private void Veiviser_TilstandChanged(object sender, TilstandChangedEventArgs e)
		{
			if (e.NyTilstand == StegTilstand.Pågår)
				btn_neste.Enabled = false;
			else
				btn_neste.Enabled = true;
		}

		private void steg_AktivtStegTilstandChanged(object sender, TilstandChangedEventArgs e)
		{
			// Neste stays disabled while the step is running (Pågår), so the user cannot move past
			// unfinished work.
			if (e.NyTilstand == StegTilstand.Pågår)
				btn_neste.Enabled = false;
			else
				btn_neste.Enabled = true;

			if (steg.AktivtSteg == steg.Første)
				btn_forrige.Enabled = false;
			else if (steg.AktivtSteg == steg.Siste )
			{
				btn_neste.Enabled = false;
				btn_forrige.Enabled = false;
				this.btn_avbryt.Text = "Fullfør";
			}
			else
				btn_forrige.Enabled = true;

		}

		private void btn_avbryt_Click(object sender, System.EventArgs e)
		{
			DialogResult res = DialogResult.Yes;

			// Confirmation is asked only while the text reads Avbryt; once it reads Fullfør the
			// form closes directly.
			if (this.btn_avbryt.Text == "Avbryt")
				res = MessageBox.Show("Avbryter RegKrypt. Er du sikker?","Advarsel",MessageBoxButtons.YesNo,MessageBoxIcon.Warning);		
			if (res == DialogResult.Yes)
				this.Close();
		}

		private void btn_hjelp_Click(object sender, System.EventArgs e)
		{
			steg.AktivtSteg.VisHjelp(this);
		}

	}
}
