using System.Configuration;
using System.Windows.Forms;
using System;

namespace LORRINOR.BriviVio.PreProsessering.Lib
{
	/// <summary>
	/// Instansen av denne klassen leser appSettings i dignitas.exe.config. Denne inneholder setninger
	/// som brukeren har muligheten til å modifisere for å tilpasse programmets oppførsel.
	/// 
	/// NB!
	/// Klassen skal bare instansieres når programmet starter.
	/// </summary>
    public class Config
    {
        public Config() {}

		private static string getItem(string type)
		{
			// Returns null when the key is missing; ToLower and the Convert calls in the
			// properties below then decide what happens.
			return ConfigurationSettings.AppSettings[type];
		}

		/// <summary>
		///		Forteller appen hvor er services sin lagringsnokkel liggger.
		/// </summary>
		/// <returns></returns>
        public static string KeyServicesURL
		{
            get { return getItem("KeyServicesURL"); }
		}

		/// <summary>
		///		Forteller appen hvor TPF Mottak er.
		/// </summary>
		/// <returns></returns>
        public static string TPFMottakProxyURL
		{
			get { return getItem("TPFMottakProxyURL"); }
		}
		/// <summary>
		///		Forteller appen hvor man finner brukerhåndboken.
		/// </summary>
		/// <returns></returns>
		public static string HjelpeFilFullPath
		{
			get 
			{ 
				return Application.StartupPath + @"\" + getItem("Hjelp");
			}
		}

		/// <summary>
		///		Forteller hva brukerhåndboken kalles.
		/// </summary>
		/// <returns></returns>
		public static string HjelpeFil
		{
			get
			{
				return getItem("Hjelp");
			}
		}

		/// <summary>
		/// Forteller appen hvor nøkkelsett finnes.
		/// Denne katalogen må være relativ til applikasjonens startsti.
		/// </summary>
		/// <returns></returns>
		public static string InnstillingerKatalog
		{
			get 
			{
				// The value is appended with no separator, so it must begin with a backslash.
				return Application.StartupPath + getItem("InnstillingerKatalog"); 
			}
		}

		/// <summary>
		///		Antall personnummer som skal kunne sjekkes.
		///		Får Dignitas.exe til å krasje hvis du prøver å åpne en fil som har flere
		///		enn dette antallet personnummer i filen.
		///		Vil du ha flere kan du endre antallet, samt sette opp et nytt nokkelsett
		///		med personnummere.
		/// </summary>
		/// <returns></returns>
		public static int MaxPersonNummer
		{
			get 
			{
				// A missing setting gives 0, because Convert.ToInt32(null) returns 0.
				return Convert.ToInt32(getItem("MaxPersonNummer"));
			}
		}

		public static bool SkrivAnnetRegisterMeldingHosKildeTilFil
		{
			get
			{
				// A missing setting throws NullReferenceException here.
				return getItem("SkrivAnnetRegisterMeldingHosKildeTilFil").ToLower() == "true";
			}
		}


		public static int NumberOfRowsPerOutputFile
		{
			get
			{
				return Convert.ToInt32(getItem("NumberOfRowsPerOutputFile"));
			}
		}
	}
}
