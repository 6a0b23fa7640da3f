using System;

namespace	LORRINOR.BriviVio.PreProsessering.VeiviserSteg
{
	#region Designer Event håndteringen for de ulike hending i veiviseren og hjelpekontrollen
	#region Designer DataChange enumerator og delegate
	/// <summary>
	/// Markerer hvilke innholdsendringer som er gjort
	/// </summary>
	public enum DataChange
	{
		/// <summary>
		/// Avsender endret
		/// </summary>
		AvsenderEndret,
		/// <summary>
		/// Ny fil er valgt
		/// </summary>
		NyFil,
		/// <summary>
		/// En ny nøkkelkilde er valgt
		/// </summary>
		NyNøkkelKilde,
		/// <summary>
		/// En ny nøkkel er valgt
		/// </summary>
		NyttNokkelValg,
		/// <summary>
		/// En ny feltkilde er valgt
		/// </summary>
		NyFeltKilde ,
		/// <summary>
		/// Manuelt feltvalg valgt
		/// </summary>
		ManueltFeltValgValgt ,
		/// <summary>
		/// Felt definisjon fra innstillinger valgt
		/// </summary>
		FeltValgFraInnstillingerValgt ,
		/// <summary>
		/// Navn på nye instillinger ble angitt
		/// </summary>
		NavnPåNyeInstillingerAngitt ,
		/// <summary>
		/// Ingen lagring av instillinger angitt
		/// </summary>
		IngenLagringAvInstillingerAngitt ,
		/// <summary>
		/// Nøkkeltjenestene er sjekket; statusen følger med
		/// </summary>
		RanNokkelTjenesteCheck 
	}
	/// <summary>
	/// Delegat for veiviserkontrollen når brukerkontrollene markerer
	/// at data har endret seg der.
	/// </summary>
	public delegate void DataChangedEventHandler(object sender, DataChangedEventArgs e);
	#endregion

	#region Designer DataChangedEventArgs
	/// <summary>
	/// En Event for når brukerkontrollen har endret data slik at
	/// veiviserkontrollen bestemmer seg for å endre neste skjermbilde.
	/// </summary>
	public class DataChangedEventArgs : EventArgs
	{
		/// <summary>
		/// This is set once in the constructor and never changes afterwards.
		/// </summary>
		private DataChange m_change;
		/// <summary>
		/// This stays null when the single-argument constructor is used, so handlers must allow
		/// Status to be null.
		/// </summary>
		private object m_status;

		/// <summary>
		/// Konstruktør med både datachange og status
		/// </summary>
		/// <param name="change">Type endring</param>
		/// <param name="status">Status</param>
		public DataChangedEventArgs(DataChange change, object status)  : this(change)
		{
			// The chained constructor runs first and stores change, then status is added.
			m_status = status;
		}
		/// <summary>
		/// Konstruktør med datachange koden kun
		/// </summary>
		/// <param name="change">Type endring</param>
		public DataChangedEventArgs(DataChange change)
		{
			// This is the only place m_change is assigned. The two-argument constructor also
			// passes through here.
			m_change = change;
		}

		/// <summary>
		/// Egenskap for endringskoden DataChange
		/// </summary>
		public DataChange Change
		{
			get
			{
				// Handlers use this code to decide how the wizard should react to the change.
				return m_change;
			}
		}
		/// <summary>
		/// Egenskap for statusen som følger med denne hendingen.
		/// </summary>
		public object Status
		{
			get
			{
				// The type of this object depends on the change and is not checked here, so
				// handlers must cast it themselves.
				return this.m_status;
			}
		}

	}
	#endregion

	#region Designer TilstandChangedEventArgs
	/// <summary>
	/// Delegat for når hjelpekontrollen markerer
	/// at tilstanden har endret seg
	/// </summary>
	public delegate void TilstandChangedEventHandler(object sender, TilstandChangedEventArgs e);
	/// <summary>
	/// Denne klassen er argumentelasjonen for hendelsene
	/// som skjer når hjelpekontrollen endrer helhetlig tilstand på seg.
	/// </summary>
	public class TilstandChangedEventArgs : EventArgs
	{
		#region Designer Variablere
		/// <summary>
		/// This is fixed at construction, so a handler always sees the state that was current when
		/// the event was raised.
		/// </summary>
		private StegTilstand m_nyTilstand;
		#endregion

		#region Designer Konstruktøren
		/// <summary>
		/// Konstruktør
		/// </summary>
		/// <param name="nyTilstand">Den nye tilstanden</param>
		public TilstandChangedEventArgs(StegTilstand nyTilstand)
		{
			// ChangeTilstand stores the field before building these arguments, so Tilstand on the
			// sender already equals this value.
			m_nyTilstand = nyTilstand;
		}
		#endregion

		#region Designer Egenskaper
		/// <summary>
		/// Den nye tilstanden
		/// </summary>
		public StegTilstand NyTilstand
		{
			get
			{
				// This may equal the previous state, because SettFokus reraises the current state
				// when the step is not Gjenstår.
				return m_nyTilstand;
			}
		}
		#endregion
	}
	#endregion
	#endregion

	#region Designeren (x)
	#region Designer IkonType
	/// <summary>
	/// Markerer hvilke bilder de ulike stegene har
	/// </summary>
	public enum IkonType
	{
		/// <summary>
		/// Kun tomt bilde
		/// </summary>
		Tomt = 0,
		/// <summary>
		/// Avsender bilde
		/// </summary>
		Avsender = 1,
		/// <summary>
		/// Lagre instillinger bilde
		/// </summary>
		LagreInnstillinger = 2,
		/// <summary>
		/// Velg nøkkel kildebilde
		/// </summary>
		VelgNokkelKilde=3,
		/// <summary>
		/// Velg fil bilde
		/// </summary>
		VelgFil = 4,
		/// <summary>
		/// Velg metode for definisjon av felt
		/// </summary>
		VelgMetodeForFeltValg = 5,
		/// <summary>
		/// Arbeider bilde
		/// </summary>
		Arbeider = 6,
		/// <summary>
		/// Tvilsom bilde
		/// </summary>
		Tvilsom = 7,
		/// <summary>
		/// Utmerket bilde
		/// </summary>
		Utmerket = 8
	}
	#endregion

	#region Designer StegTilstand
	/// <summary>
	/// Denne markerer hvilken tilstand i et gitt steg er i
	/// </summary>
	public enum StegTilstand
	{
		/// <summary>
		/// Steget er under arbeid
		/// </summary>
		Pågår = 0,
		/// <summary>
		/// Steget er overflødig og trenger ikke gjennomføres
		/// </summary>
		Overflødig = 1,
		/// <summary>
		/// Steget gjenstår
		/// </summary>
		Gjenstår = 2,
		/// <summary>
		/// Steget er fullført
		/// </summary>
		Fullført = 3
	}
	#endregion

	#region Designer StegType
	/// <summary>
	/// Markerer hvilket type steg dette er.
	/// </summary>
	public enum StegType
	{
		/// <summary>
		/// Dette er et helt vanlig steg som inngår i total veiviseren
		/// </summary>
		VanligSteg = 0,
		/// <summary>
		/// Dette er stegets som settes først og sist og kun viser
		/// informasjon.
		/// </summary>
		StartSlutt = 1
	}
	#endregion

	#endregion
}
