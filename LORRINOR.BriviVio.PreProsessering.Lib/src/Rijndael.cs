using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace LORRINOR.BriviVio.PreProsessering.Lib
{
	/// <summary>
	/// Symmetrisk kryptering av tekst (Rijndael, 256 bits nøkkel, CBC).
	/// Key er base64 av nøkkelen fulgt av initialiseringsvektoren, slik den sendes kryptert med RSA.
	/// Teksten krypteres som UTF-16 og chifferet gis som base64.
	/// </summary>
	public class Rijndael
	{
		private byte[] m_key;
		private byte[] m_iv;

		public Rijndael()
		{
		}

		/// <summary>
		/// Lager en ny tilfeldig nøkkel og initialiseringsvektor.
		/// </summary>
		public void CreateKey()
		{
			using (RijndaelManaged rm = new RijndaelManaged())
			{
				rm.KeySize = 256;
				rm.GenerateKey();
				rm.GenerateIV();
				m_key = rm.Key;
				m_iv = rm.IV;
			}
		}

		public string Key
		{
			get
			{
				byte[] keyAndIv = new byte[m_key.Length + m_iv.Length];
				m_key.CopyTo(keyAndIv, 0);
				m_iv.CopyTo(keyAndIv, m_key.Length);
				return Convert.ToBase64String(keyAndIv);
			}
			set
			{
				byte[] keyAndIv = Convert.FromBase64String(value);
				m_key = new byte[32];
				m_iv = new byte[keyAndIv.Length - 32];
				Array.Copy(keyAndIv, 0, m_key, 0, 32);
				Array.Copy(keyAndIv, 32, m_iv, 0, m_iv.Length);
			}
		}

		public string Encrypt(string data)
		{
			return Convert.ToBase64String(Transform(Encoding.Unicode.GetBytes(data), true));
		}

		public string Decrypt(string data)
		{
			return Encoding.Unicode.GetString(Transform(Convert.FromBase64String(data), false));
		}

		private byte[] Transform(byte[] data, bool encrypt)
		{
			using (RijndaelManaged rm = new RijndaelManaged())
			{
				rm.KeySize = 256;
				ICryptoTransform transform = encrypt ? rm.CreateEncryptor(m_key, m_iv) : rm.CreateDecryptor(m_key, m_iv);
				MemoryStream ms = new MemoryStream();
				using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write))
				{
					cs.Write(data, 0, data.Length);
				}
				return ms.ToArray();
			}
		}
	}
}
