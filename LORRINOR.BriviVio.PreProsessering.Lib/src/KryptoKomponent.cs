using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace LORRINOR.BriviVio.PreProsessering.Lib
{
	/// <summary>
	/// COM-klassen for nøkler og kryptering: lager nøkkelpar, krypterer som RegKrypt gjør, og
	/// dekrypterer det RegKrypt skrev med den private nøkkelen.
	/// Nøklene gis som base64 av UTF-16-teksten til RSA-nøkkelens XML, som i nøkkelfilen.
	/// </summary>
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("3F0E5B8C-6E0B-4C7A-9D5E-2B7A51C4E913")]
	public class KryptoKomponent : IKeyGeneration, IEncryption, IDecryption, IAssemblyInformation
	{
		private EncryptDecrypt m_modus = EncryptDecrypt.None;
		private KryptoHelper m_krypto;
		private Rijndael m_symmetriskNokkel;

		public KryptoKomponent()
		{
		}

		public void CreateKeys(out string publicKey, out string privateKey)
		{
			m_modus = EncryptDecrypt.Generate;
			RSA rsa = new RSA();
			rsa.CreateKeys();
			publicKey = Convert.ToBase64String(Encoding.Unicode.GetBytes(rsa.PublicKey));
			privateKey = Convert.ToBase64String(Encoding.Unicode.GetBytes(rsa.PrivateKey));
		}

		/// <summary>
		/// Lager en ny symmetrisk nøkkel for EncryptBody og gir den kryptert med publicKey.
		/// </summary>
		public string CreateEncryptedKey(string publicKey)
		{
			m_krypto = new KryptoHelper(publicKey);
			m_modus = EncryptDecrypt.Encrypt;
			return m_krypto.EncryptedSymmetricKey;
		}

		public string EncryptBody(string data)
		{
			if (m_modus != EncryptDecrypt.Encrypt)
				throw new InvalidOperationException("CreateEncryptedKey må kalles før EncryptBody.");
			return m_krypto.GetEncryptedData(data);
		}

		/// <summary>
		/// Dekrypterer den symmetriske nøkkelen (KeyCipherValue) med den private nøkkelen.
		/// </summary>
		public void LoadKey(string privateKey, string encryptedKeyData)
		{
			RSA rsa = new RSA();
			rsa.PrivateKey = Encoding.Unicode.GetString(Convert.FromBase64String(privateKey));
			m_symmetriskNokkel = new Rijndael();
			m_symmetriskNokkel.Key = rsa.Decrypt(encryptedKeyData);
			m_modus = EncryptDecrypt.Decrypt;
		}

		public string DecryptBody(string encryptedData)
		{
			if (m_modus != EncryptDecrypt.Decrypt)
				throw new InvalidOperationException("LoadKey må kalles før DecryptBody.");
			return m_symmetriskNokkel.Decrypt(encryptedData);
		}

		public string GetAssemblyFullName()
		{
			return Assembly.GetExecutingAssembly().FullName;
		}
	}
}
