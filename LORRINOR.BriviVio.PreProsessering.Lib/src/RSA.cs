using System;
using System.Text;
using System.Security.Cryptography;

namespace LORRINOR.BriviVio.PreProsessering.Lib
{
	/// <summary>
	/// Asymmetrisk kryptering av korte tekster, som den symmetriske nøkkelen (RSA, 2048 bits, OAEP).
	/// Nøklene er XML-teksten til RSA-nøkkelen; teksten krypteres som UTF-16 og chifferet gis som base64.
	/// </summary>
	public class RSA
	{
		private string m_publicKey;
		private string m_privateKey;

		public RSA()
		{
		}

		/// <summary>
		/// Lager et nytt nøkkelpar.
		/// </summary>
		public void CreateKeys()
		{
			using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(2048))
			{
				rsa.PersistKeyInCsp = false;
				m_publicKey = rsa.ToXmlString(false);
				m_privateKey = rsa.ToXmlString(true);
			}
		}

		public string PublicKey
		{
			get { return m_publicKey; }
			set { m_publicKey = value; }
		}

		public string PrivateKey
		{
			get { return m_privateKey; }
			set { m_privateKey = value; }
		}

		public string Encrypt(string data)
		{
			using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
			{
				rsa.PersistKeyInCsp = false;
				rsa.FromXmlString(m_publicKey);
				return Convert.ToBase64String(rsa.Encrypt(Encoding.Unicode.GetBytes(data), true));
			}
		}

		public string Decrypt(string data)
		{
			using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
			{
				rsa.PersistKeyInCsp = false;
				rsa.FromXmlString(m_privateKey);
				return Encoding.Unicode.GetString(rsa.Decrypt(Convert.FromBase64String(data), true));
			}
		}
	}
}
