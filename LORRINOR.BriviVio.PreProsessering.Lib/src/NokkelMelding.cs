namespace LORRINOR.BriviVio.PreProsessering.Lib
{
	/// <summary>
	/// En offentlig nøkkel med navnet den er kjent under hos mottakeren.
	/// Key er base64 av UTF-16-teksten til RSA-nøkkelens XML.
	/// </summary>
	public class NokkelMelding
	{
		private string m_name;
		private string m_key;

		public NokkelMelding(string name, string key)
		{
			m_name = name;
			m_key = key;
		}

		public string Name
		{
			get { return m_name; }
		}

		public string Key
		{
			get { return m_key; }
		}
	}
}
