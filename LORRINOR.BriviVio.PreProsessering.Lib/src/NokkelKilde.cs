using System;

namespace LORRINOR.BriviVio.PreProsessering.Lib
{
	/// <summary>
	/// Nøklene resultatfilen krypteres med: LORRINOR-nøkkelen (IplosNokkel) for innholdet i hver
	/// enhet og TPF-nøkkelen for transportkrypteringen av hele meldingen.
	/// Nøklene hentes fra en nøkkelfil eller fra nøkkeltjenestene.
	/// </summary>
	public class NokkelKilde
	{
		private NokkelMelding m_lorrinorNokkel;
		private NokkelMelding m_tpfNokkel;
		private const int TIDSAVBRUDD = 10000;

		/// <summary>
		/// Meldes under GetTjenesteStatus: Progress av Length tjenester er spurt.
		/// </summary>
		public static event ProgressChangedEventHandler TjenesteSjekket;

		/// <summary>
		/// Henter nøklene slik valget sier; fra fil leses begge fra nokkelFil.
		/// </summary>
		/// <exception cref="System.Exception">Nøkkelfilen kan ikke leses, eller tjenestene svarer ikke.</exception>
		public NokkelKilde(NokkelValg valg, string nokkelFil)
		{
			if (valg == NokkelValg.NokkelFraFil)
			{
				m_tpfNokkel = LesNokkelFraFil(nokkelFil, true);
				m_lorrinorNokkel = LesNokkelFraFil(nokkelFil, false);
			}
			else
			{
				HentNoklerFraTjenester();
			}
		}

		/// <summary>
		/// LORRINOR-nøkkelen hentes fra KeyServices og TPF-nøkkelen fra TPF Mottak.
		/// </summary>
		private void HentNoklerFraTjenester()
		{
			if (GetTjenesteStatus() != TjenesteStatus.OK)
			{
				throw new Exception(FeilMelding.NokkelKildeUgyldigNokkelValg);
			}
			string navn;
			KeyServices.KeyServices keyServices = new KeyServices.KeyServices();
			keyServices.Timeout = TIDSAVBRUDD;
			string nokkel = keyServices.GetPublicKey(out navn);
			m_lorrinorNokkel = new NokkelMelding(navn, nokkel);
			TPFMottakProxy.TPFMottak tpfMottak = new TPFMottakProxy.TPFMottak();
			tpfMottak.Timeout = TIDSAVBRUDD;
			nokkel = tpfMottak.GetPublicKey(out navn);
			m_tpfNokkel = new NokkelMelding(navn, nokkel);
		}

		/// <summary>
		/// Spør KeyServices og så TPF Mottak om de svarer; TjenesteSjekket meldes etter hver.
		/// En tjeneste som ikke svarer innen TIDSAVBRUDD millisekunder regnes som utilgjengelig.
		/// </summary>
		/// <returns>OK når begge svarer, ellers Utilgjengelig.</returns>
		public static TjenesteStatus GetTjenesteStatus()
		{
			bool keyServicesSvarer = false;
			bool tpfMottakSvarer = false;
			try
			{
				KeyServices.KeyServices keyServices = new KeyServices.KeyServices();
				keyServices.Timeout = TIDSAVBRUDD;
				keyServices.Status();
				keyServicesSvarer = true;
			}
			catch (Exception)
			{
			}
			if (TjenesteSjekket != null)
				TjenesteSjekket(null, new ProgressChangedEventArgs(1, 2));
			try
			{
				TPFMottakProxy.TPFMottak tpfMottak = new TPFMottakProxy.TPFMottak();
				tpfMottak.Timeout = TIDSAVBRUDD;
				tpfMottak.GetStatus();
				tpfMottakSvarer = true;
			}
			catch (Exception)
			{
			}
			if (TjenesteSjekket != null)
				TjenesteSjekket(null, new ProgressChangedEventArgs(2, 2));
			return (keyServicesSvarer && tpfMottakSvarer) ? TjenesteStatus.OK : TjenesteStatus.Utilgjengelig;
		}

		private static NokkelMelding LesNokkelFraFil(string nokkelFil, bool isTpf)
		{
			if (!NokkelSett.FindNokkelSett(nokkelFil, isTpf))
			{
				throw new Exception(string.Format(FeilMelding.NokkelKildeUgyldigNokkelFil, NokkelSett.GetErrorMessage()));
			}
			return new NokkelMelding(NokkelSett.GetNavn(), NokkelSett.GetKey());
		}

		/// <summary>
		/// Nøkkelen innholdet i enhetene krypteres med.
		/// </summary>
		public NokkelMelding LORRINORNokkel
		{
			get { return m_lorrinorNokkel; }
		}

		/// <summary>
		/// Nøkkelen meldingen transportkrypteres med.
		/// </summary>
		public NokkelMelding TPFNokkel
		{
			get { return m_tpfNokkel; }
		}
	}
}
