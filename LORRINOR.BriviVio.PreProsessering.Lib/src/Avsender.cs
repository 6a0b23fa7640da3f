/*
 * Holds four strings describing a sender. They are set in the constructor and exposed only through
 * read-only properties, and nothing in the class checks or changes them afterwards.
 */
namespace LORRINOR.BriviVio.PreProsessering.Lib
{
	/// <summary>
	/// Summary description for Avsender.
	/// </summary>
	public class Avsender
	{
		private string m_Navn;
		private string m_Prosjekt;
		private string m_Register;
		private string m_LopeNyckel;
		public Avsender(string navn, string prosjekt, string register, string lopeNyckel)
		{
			m_Navn = navn;
			m_Prosjekt = prosjekt;
			m_Register = register;
			m_LopeNyckel = lopeNyckel;
		}

		public string Navn
		{
			get { return m_Navn;}
		}
		public string Prosjekt
		{
			get { return m_Prosjekt;}
		}
		public string Register
		{
			get { return m_Register;}
		}
		public string LopeNyckel
		{
			get { return m_LopeNyckel;}
		}
	}
}
