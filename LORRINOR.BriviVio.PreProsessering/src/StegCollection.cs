/*
 * Holds the wizard's ten steps in a fixed order, tracks the active one and moves forward or back
 * through them. Each step is wired on insertion so that its state and data changes come here.
 * State changes of the active step are passed on as AktivtStegTilstandChanged. Data changes copy
 * values from the producing step into later steps such as BehandlerData and Oppsummering. After
 * any data change the sending step and all steps after it are marked as needing new input.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using LORRINOR.BriviVio.PreProsessering.VeiviserSteg;
using LORRINOR.BriviVio.PreProsessering.Lib;
using Avsender = LORRINOR.BriviVio.PreProsessering.VeiviserSteg.Avsender;

namespace LORRINOR.BriviVio.PreProsessering
{
	public class StegCollection:CollectionBase
	{
		private Velkommen m_velkommen;
		private Avsender m_avsender;
		private VelgFil m_velgFil;
		private SjekkerNokkelTjenester m_sjekkerNokkelTjenester;
		private VelgNokkelKilde m_velgNokkelKilde;
		private VelgMetodeForFeltValg m_velgMetodeForFeltValg;
		private FeltPlukker m_velgFeltForPersonNummer;
		private LagreInnstillinger m_lagreInnstillinger;
		private BehandlerData m_behandlerData;
		private Oppsummering m_oppsummering;

		public Felles m_aktivtSteg;
		public event TilstandChangedEventHandler AktivtStegTilstandChanged;

		public StegCollection()
		{
			// Endringer i denne klassen skal kun trenge å registreres i denne konstruktøren
			m_velkommen = new Velkommen();
			m_avsender = new Avsender();
			m_velgFil = new VelgFil();
			m_sjekkerNokkelTjenester = new SjekkerNokkelTjenester();
			m_velgNokkelKilde = new VelgNokkelKilde();
			m_velgMetodeForFeltValg = new VelgMetodeForFeltValg();
			m_velgFeltForPersonNummer = new FeltPlukker(KolonneType.Fødselsnummer);
			m_lagreInnstillinger = new LagreInnstillinger();
			m_behandlerData = new BehandlerData();
			m_oppsummering = new Oppsummering();	
				
			// The order of these Add calls is the navigation order: Neste and Forrige move by list
			// index, and SubsequentInputUgyldig treats higher indices as later steps.
			Add(m_velkommen);
			Add(m_avsender);
			Add(m_velgFil);
			Add(m_sjekkerNokkelTjenester);
			Add(m_velgNokkelKilde);
			Add(m_velgMetodeForFeltValg);
			Add(m_velgFeltForPersonNummer);
			Add(m_lagreInnstillinger);
			Add(m_behandlerData);
			Add(m_oppsummering);

			m_aktivtSteg = m_velkommen;
			m_velkommen.SettFokus();
		}

		/// <summary>
		/// Subscribes to the step's events before storing it, so every step in the list reports its
		/// state and data changes to this collection.
		/// </summary>
		private void Add(Felles steg)
		{
			steg.TilstandChanged +=new TilstandChangedEventHandler(steg_TilstandChanged);
			steg.DataChanged +=new DataChangedEventHandler(steg_DataChanged);
			base.List.Add(steg);
		}

		public Felles Første
		{
			get
			{ return m_velkommen; }
		}

		public Felles Siste
		{
			get
			{ return m_oppsummering; }
		}

		public Felles AktivtSteg
		{
			get
			{ return m_aktivtSteg; }
		}

		/// <summary>
		/// Calls SetInputUgyldig on the given step and on each step after it, starting at the
		/// step's own index. Example: a change from VelgFil at index 2 marks indices 2 through 9,
		/// the summary included.
		/// </summary>
		private void SubsequentInputUgyldig(Felles steg)
		{
			int i = List.IndexOf(steg);
			for(; i<List.Count; i++)
				((Felles)List[i]).SetInputUgyldig();
		}

		public Felles Neste()
		{
			int pos = List.IndexOf(m_aktivtSteg);

			// A step may be left forward only in Fullført state. Otherwise the active step is returned
			// unchanged.
			if (m_aktivtSteg.Tilstand == StegTilstand.Fullført)
			{
				// Leaving the person-number field picker also requires at least one person-number
				// column in the chosen file; otherwise a warning is shown and the active step
				// stays where it is.
				if (m_aktivtSteg == m_velgFeltForPersonNummer)
				{
					if (m_velgFil.CsvFil.PersonNummerKolonner.Count == 0)
						MessageBox.Show(FeilMelding.IkkeValgtPseudonymiseringsfelt,"Advarsel",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					else if (m_aktivtSteg != m_oppsummering) 
						m_aktivtSteg = (Felles)List[++pos];
				} 
				else if (m_aktivtSteg != m_oppsummering) 
					m_aktivtSteg = (Felles)List[++pos];
				// Overflødig steps are skipped. The loop halts at the summary step whatever its
				// state, so it cannot run past the end.
				while (m_aktivtSteg != m_oppsummering && m_aktivtSteg.Tilstand == StegTilstand.Overflødig)
					m_aktivtSteg = (Felles)List[++pos];
			}

			m_aktivtSteg.SettFokus();
			return m_aktivtSteg;
		}

		public Felles Forrige()
		{
			int pos = List.IndexOf(m_aktivtSteg);

			// A running step is cancelled before it is left backward, whereas Neste does not move
			// away from it at all.
			if (m_aktivtSteg.Tilstand == StegTilstand.Pågår)
				m_aktivtSteg.Avbryt();
			if (m_aktivtSteg != m_velkommen) 
				m_aktivtSteg = (Felles)List[--pos];
			// Skips Overflødig steps, stopping at the welcome step. Example: from BehandlerData at
			// index 8, with the picker and settings-saving steps Overflødig, pos goes to 7, then
			// 6, and stops at VelgMetodeForFeltValg at 5.
			while (m_aktivtSteg != m_velkommen && m_aktivtSteg.Tilstand == StegTilstand.Overflødig) 
				m_aktivtSteg = (Felles)List[--pos];

			m_aktivtSteg.SettFokus();
			return m_aktivtSteg;
		}

		#region Event-håndterings-metoder

		private void steg_TilstandChanged(object sender, TilstandChangedEventArgs e)
		{
			// Only the active step's state changes are forwarded; state changes of other steps
			// raise nothing outward.
			if (sender.Equals(this.AktivtSteg))
				if (this.AktivtStegTilstandChanged != null)
					AktivtStegTilstandChanged(this, e);
		}

		private void steg_DataChanged(object sender, DataChangedEventArgs e)
		{
			switch (e.Change)
			{
				case (DataChange.AvsenderEndret):
				{
					m_behandlerData.Avsender = m_avsender.AvsenderData;
					break;
				}
				case (DataChange.NyNøkkelKilde):
				{
					m_behandlerData.NokkelKilde = m_velgNokkelKilde.Kilde;
					break;
				}
				case (DataChange.NyFil):
				{
					// A new file invalidates the file step and every later step before the new
					// CsvFil is handed to the field steps, the processing step and the summary.
					this.SubsequentInputUgyldig((Felles)sender);
					m_velgMetodeForFeltValg.CsvFil = this.m_velgFil.CsvFil;
					m_velgFeltForPersonNummer.CsvFil = this.m_velgFil.CsvFil;
					m_behandlerData.CsvFil = this.m_velgFil.CsvFil;
					m_oppsummering.FilNavn = m_velgFil.CsvFil.FullFilBane;
					break;
				}
				case (DataChange.FeltValgFraInnstillingerValgt):
				{
					// Reusing stored settings skips field picking and saving. The manual choice
					// below sets them back to Gjenstår so they are shown again.
					m_velgFeltForPersonNummer.ChangeTilstand(StegTilstand.Overflødig);
					m_lagreInnstillinger.ChangeTilstand(StegTilstand.Overflødig);
					m_oppsummering.Innstilling = m_velgMetodeForFeltValg.FeltValgNavn;
					m_oppsummering.NyeInnstillinger = "N/A";
					
					break;
				}
				case (DataChange.ManueltFeltValgValgt):
				{
					m_velgFeltForPersonNummer.ChangeTilstand(StegTilstand.Gjenstår);
					m_lagreInnstillinger.ChangeTilstand(StegTilstand.Gjenstår);
					m_oppsummering.Innstilling = "<manuell>";
					break;
				}
				case (DataChange.NavnPåNyeInstillingerAngitt):
				{
					m_behandlerData.FeltValgLagreNavn = m_lagreInnstillinger.FeltValgLagreNavn;
					m_behandlerData.SkalLagre = true;
					m_oppsummering.NyeInnstillinger = m_lagreInnstillinger.FeltValgLagreNavn;
					break;
				}
				case (DataChange.IngenLagringAvInstillingerAngitt):
				{
					m_behandlerData.FeltValgLagreNavn = "";
					m_behandlerData.SkalLagre = false;
					m_oppsummering.NyeInnstillinger = "<ikke lagret>";
					break;
				}
				case (DataChange.RanNokkelTjenesteCheck):
				{
					// The service check result arrives untyped in e.Status and is cast to
					// TjenesteStatus for the key-source step.
					m_velgNokkelKilde.TjenesteStatus = (TjenesteStatus)e.Status;
					break;
				}
			}
			// Runs for every change, including each case above, so the sender and all steps after
			// it must be completed again.
			this.SubsequentInputUgyldig((Felles)sender); 
		}

		
		#endregion
	}
}
