using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LORRINOR.BriviVio.PreProsessering.VeiviserSteg
{
	/// <summary>
	/// Felles baseklasse for brukerkontrollene.
	/// </summary>
	public class Felles : System.Windows.Forms.UserControl
	{
		#region Designer koden
		private System.Windows.Forms.Panel pnl_heading;
		private System.Windows.Forms.Label lbl_heading;
		private System.Windows.Forms.Label lbl_beskrivelse;
		private System.Windows.Forms.ImageList ikonListe;
		private System.Windows.Forms.PictureBox img_ikon;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#endregion

		#region Felles variablere
		/// <summary>
		/// This holds the last IkonType assigned through Ikon and starts at Tomt. It is not read
		/// back from img_ikon.
		/// </summary>
		private IkonType m_currentIcon;
		private StegType m_stegType;
		private System.Windows.Forms.ErrorProvider m_errorProvider;
		/// <summary>
		/// This changes only through ChangeTilstand, SetInputUgyldig and Avbryt. Only
		/// ChangeTilstand notifies listeners.
		/// </summary>
		private StegTilstand m_tilstand;
		#endregion

		#region Felles hendelser
		/// <summary>
		/// Event til hjelpen om tilstanden for brukerkontrollen endres.
		/// </summary>
		public event TilstandChangedEventHandler TilstandChanged = null;
		/// <summary>
		/// Event til veiviserkontrollen (forelder) at data har endret seg i brukerkontrollen.
		/// </summary>
		/// <remarks>Det kan benyttes for å hjelpe til med å dirigere veiviseren. Avhenger av type steg.</remarks>
		public event DataChangedEventHandler DataChanged = null;
		#endregion

		#region Felles konstruktørkoden
		/// <summary>
		/// Konstruktør
		/// </summary>
		public Felles()
		{
			// The step starts in Gjenstår. No handler can be attached yet, so this ChangeTilstand
			// raises no event.
			InitializeComponent();
			// Setter tilstanden til stegkontrollen - ikke startet ennå
			ChangeTilstand(StegTilstand.Gjenstår);
		}
		#endregion

		#region Felles Har gyldig input
		/// <summary>
		/// Sjekker om alle inndataboksene inneholder ingen feil hver for seg.
		/// Dette munner ut i at hele kontrollen er gyldig.
		/// </summary>
		protected bool HasValidTextBoxes(Control parent)
		{
			bool valid = true;
			// This walks every nested container recursively and never stops early, so every box is
			// visited even after one has been found invalid.
			foreach (Control c in parent.Controls)
			{
				if (c.GetType().Equals(typeof(TextBox)))
				{
					TextBox tb = (TextBox)c;
					// Only controls whose type is exactly TextBox are checked. A subclass of
					// TextBox fails this test and is searched as a container instead. An empty box
					// counts as invalid even when no error text is set. The box named
					// tb_LopeNyckel is exempt from both the empty check and the error check.
					if ((tb.Text == string.Empty || ErrorProvider.GetError(tb) != string.Empty) && tb.Name != "tb_LopeNyckel")
						valid = false;
				}
				else
				{
					// Any control that is not a TextBox is treated as a container. Leaf controls
					// such as labels have no children, so they return true.
					if (! HasValidTextBoxes(c))
						valid = false;
				}
			}
			return valid;
		}
		#endregion

		#region Felles SetInputUgyldig
		/// <summary>
		/// Setter input til ugyldig, med mindre steget er overflødig
		/// </summary>
		public virtual void SetInputUgyldig()
		{
			// This writes the field directly and does not raise TilstandChanged, so the help
			// control keeps showing the old state. A step marked Overflødig stays Overflødig.
			if (m_tilstand != StegTilstand.Overflødig)
				m_tilstand = StegTilstand.Gjenstår;
		}
		#endregion

		#region Felles SettFokus
		/// <summary>
		/// Gir fokus til kontrollen. Dette befordrer stegkontrollen å beskrive i hovedkontrollen
		/// </summary>
		public virtual void SettFokus()
		{
			// Markerer at denne kontrollen er blitt aktiv
			if (Tilstand == StegTilstand.Gjenstår)
				ChangeTilstand(StegTilstand.Pågår);
			else
				ChangeTilstand(Tilstand);
		}
		#endregion

		#region Felles ReportDataChange
		/// <summary>
		/// Rapporterer at data har endret seg til veiviserkontrollen (forelder).
		/// </summary>
		/// <param name="change">Type endring, eks NavnPåNyeInstillingerAngitt.</param>
		protected void ReportDataChange(DataChange change)
		{
			// Varsling av veiviseren om data har endret seg
			if (DataChanged != null) DataChanged(this, new DataChangedEventArgs(change));
		}
		/// <summary>
		/// Rapporterer at data har endret seg til veiviserkontrollen (forelder).
		/// </summary>
		/// <param name="change">Type endring, eks NavnPåNyeInstillingerAngitt.</param>
		/// <param name="status">Ekstra data som det kan sendes med</param>
		protected void ReportDataChange(DataChange change, object status)
		{
			// Varsling av veiviseren om data har endret seg
			if (DataChanged != null) DataChanged(this, new DataChangedEventArgs(change, status));
		}
		#endregion

		#region Felles Endre tilstand
		/// <summary>
		/// Markerer at kontrollen har startet / endret tilstand.
		/// </summary>
		/// <remarks>Dette fører til at hjelpen endrer tilstanden på kontrollen.</remarks>
		public void ChangeTilstand(StegTilstand nyTilstand)
		{
			// Markerer den nye tilstanden
			m_tilstand = nyTilstand;
			// Varsler endringen til hjelpediget
			if (TilstandChanged != null) TilstandChanged(this, new TilstandChangedEventArgs(nyTilstand));
		}
		#endregion

		#region Designerkoden
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// ikonListe and m_errorProvider were created with components, so they are disposed here.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Felles));
			this.pnl_heading = new System.Windows.Forms.Panel();
			this.img_ikon = new System.Windows.Forms.PictureBox();
			this.lbl_beskrivelse = new System.Windows.Forms.Label();
			this.lbl_heading = new System.Windows.Forms.Label();
			this.ikonListe = new System.Windows.Forms.ImageList(this.components);
			this.m_errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.pnl_heading.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnl_heading
			// 
			this.pnl_heading.BackColor = System.Drawing.Color.White;
			this.pnl_heading.Controls.Add(this.img_ikon);
			this.pnl_heading.Controls.Add(this.lbl_beskrivelse);
			this.pnl_heading.Controls.Add(this.lbl_heading);
			this.pnl_heading.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnl_heading.Location = new System.Drawing.Point(0, 0);
			this.pnl_heading.Name = "pnl_heading";
			this.pnl_heading.Size = new System.Drawing.Size(520, 60);
			this.pnl_heading.TabIndex = 0;
			// 
			// img_ikon
			// 
			this.img_ikon.Image = ((System.Drawing.Image)(resources.GetObject("img_ikon.Image")));
			this.img_ikon.Location = new System.Drawing.Point(465, 6);
			this.img_ikon.Name = "img_ikon";
			this.img_ikon.Size = new System.Drawing.Size(48, 48);
			this.img_ikon.TabIndex = 3;
			this.img_ikon.TabStop = false;
			// 
			// lbl_beskrivelse
			// 
			this.lbl_beskrivelse.Location = new System.Drawing.Point(30, 25);
			this.lbl_beskrivelse.Name = "lbl_beskrivelse";
			this.lbl_beskrivelse.Size = new System.Drawing.Size(410, 30);
			this.lbl_beskrivelse.TabIndex = 1;
			this.lbl_beskrivelse.Text = "<StegBeskrivelse>";
			// 
			// lbl_heading
			// 
			this.lbl_heading.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.lbl_heading.Location = new System.Drawing.Point(10, 5);
			this.lbl_heading.Name = "lbl_heading";
			this.lbl_heading.Size = new System.Drawing.Size(422, 23);
			this.lbl_heading.TabIndex = 0;
			this.lbl_heading.Text = "<StegTittel>";
			// 
			// ikonListe
			// 
			this.ikonListe.ImageSize = new System.Drawing.Size(48, 48);
			this.ikonListe.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ikonListe.ImageStream")));
			this.ikonListe.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// m_errorProvider
			// 
			this.m_errorProvider.ContainerControl = this;
			// 
			// Felles
			// 
			this.AutoScroll = true;
			this.Controls.Add(this.pnl_heading);
			this.Name = "Felles";
			this.Size = new System.Drawing.Size(520, 280);
			this.pnl_heading.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

		#region Felles StegBeskrivelse
		/// <summary>
		/// Beskrivelsen for kontrollen som vises i panelet øverst.
		/// </summary>
		public string StegBeskrivelse
		{
			// This reads and writes the label text directly, so the designer placeholder shows
			// until a step sets a description.
			get
			{
				return this.lbl_beskrivelse.Text;
			}
			set
			{
				this.lbl_beskrivelse.Text = value;
			}
		}
		#endregion

		#region Felles StegTittel
		/// <summary>
		/// Tittelen på kontrollen som vises i panelet øverst
		/// </summary>
		public string StegTittel
		{
			// This reads and writes the heading label directly, so the designer placeholder shows
			// until a step sets a title.
			get
			{
				return this.lbl_heading.Text;
			}
			set
			{
				this.lbl_heading.Text = value;
			}
		}
		#endregion

		#region Felles Ikon
		/// <summary>
		/// Ikonet som skal vises i panelet øverst
		/// </summary>
		public IkonType Ikon
		{
			get
			{
				return m_currentIcon;
			}
			set
			{
				// The enum value is used as an index into ikonListe, so it must be below the
				// number of images in the list, or the indexer throws. The image is set before the
				// field, so a failed set leaves Ikon unchanged.
				this.img_ikon.Image = this.ikonListe.Images[(int)value];
				m_currentIcon = value;
			}
		}
		#endregion

		#region Felles Tilstand
		/// <summary>
		/// Tilstanden for brukerkontrollen. Denne benyttes av hjelpekontrollen
		/// </summary>
		public StegTilstand Tilstand
		{
			// This is read-only here, so other classes change the state only through
			// ChangeTilstand, SetInputUgyldig or Avbryt.
			get
			{
				return m_tilstand;
			}
		}
		#endregion

		#region Felles Steg layout
		/// <summary>
		/// Typen steg. Rektanglet med heading og beskrivelse vises 
		/// for vanlige steg.
		/// </summary>
		public StegType StegLayout
		{
			get
			{
				return m_stegType;
			}
			set
			{
				m_stegType = value;
				// Only VanligSteg shows the heading panel on the grey background. Every other
				// value, such as StartSlutt, hides it and turns the control white.
				if (value == StegType.VanligSteg)
				{
					// Vis panelet for heading og beskrivelse
					pnl_heading.Visible = true;
					// Gjør hele kontrollen grå
					this.BackColor = Color.FromKnownColor(KnownColor.Control);
				}
				else
				{
					// Skjul panelet for heading og beskrivelse
					pnl_heading.Visible = false;
					// og gjør kontrollen hvit
					this.BackColor = Color.White;
				}

			}
		}
		#endregion

		#region Felles Vis hjelp
		/// <summary>
		/// Markerer at vi har fått fokus og leder hjelpekontrollen på rett vei
		/// </summary>
		/// <param name="parent">Forelderkontrollen</param>
		public virtual void VisHjelp(Control parent)
		{
		}
		#endregion

		#region Felles Avbryt
		/// <summary>
		/// Avbryter denne handlingen og setter tilstanden til Gjenstår.
		/// </summary>
		public void Avbryt()
		{
			// This writes the field directly without raising TilstandChanged. Unlike
			// SetInputUgyldig, it also resets a step that is Overflødig.
			m_tilstand = StegTilstand.Gjenstår;
		}
		#endregion

		#region Felles ErrorProvider
		/// <summary>
		/// ErrorProvider til bruk for brukerkontrollene til å kunne
		/// bestemme om innputt foreilnge er gyldige.
		/// </summary>
		protected System.Windows.Forms.ErrorProvider ErrorProvider
		{
			// This is created in InitializeComponent with this control as its container.
			// Subclasses set errors on it that HasValidTextBoxes then reads.
			get
			{
				return m_errorProvider;
			}
		}
		#endregion
	}
}
