/*
 * Each instance creates a fresh symmetric key and encrypts it once with the given RSA public key.
 * Every string passed to GetEncryptedData is encrypted with that same key, so one instance matches
 * exactly one EncryptedSymmetricKey.
 */
using System;

namespace LORRINOR.BriviVio.PreProsessering.Lib
{
	/// <summary>
	/// Sammenkobling mellom RSA og Rijndael for melding til TPF
	/// </summary>
	public class KryptoHelper
	{
		private Rijndael m_symmetricKeyKrypto;
		private String m_encryptedSymmetricKey;

		public KryptoHelper(string publicKey)
		{
			m_symmetricKeyKrypto = new Rijndael();
			m_symmetricKeyKrypto.CreateKey();
			RSA rsa = new RSA();
			byte[] publicKeyBytes = Convert.FromBase64String(publicKey);
			// The public key arrives as base64 of UTF-16 text.
			rsa.PublicKey = new System.Text.UnicodeEncoding().GetString(publicKeyBytes);
			m_encryptedSymmetricKey = rsa.Encrypt(m_symmetricKeyKrypto.Key);
		}

		public String GetEncryptedData(String data)
		{
			return m_symmetricKeyKrypto.Encrypt(data);
		}

		public String EncryptedSymmetricKey
		{
			get
			{
				return m_encryptedSymmetricKey;
			}
		}
	}
}
