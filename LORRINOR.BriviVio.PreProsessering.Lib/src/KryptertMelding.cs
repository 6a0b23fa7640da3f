/*
 * Plain holder of ten string properties for a message and its encrypted key and data. It has no
 * logic, and every property can be read and set freely.
 */
namespace LORRINOR.BriviVio.PreProsessering.Lib
{
	/// <summary>
	/// Nokkel-melding som bundles for krypto 
	/// </summary>
	public class KryptertMelding
	{
		public KryptertMelding()
		{
		}
		public string MeldingsType
		{
			set; get;
		}
		public string Avsender
		{
			set; get;
		}
		public string AvsenderEpost
		{
			set; get;
		}
		public string AvsenderNavn
		{
			set; get;
		}
		public string AvsenderTlf
		{
			set; get;
		}
		public string Mottaker
		{
			set; get;
		}
		public string KeyName
		{
			set; get;
		}
		public string KeyCipherValue
		{
			set; get;
		}
		public string RetrievalMethod
		{
			set; get;
		}
		public string CipherValue
		{
			set; get;
		}
	}
}
