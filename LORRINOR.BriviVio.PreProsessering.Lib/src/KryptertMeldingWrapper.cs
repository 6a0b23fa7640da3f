using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace LORRINOR.BriviVio.PreProsessering.Lib
{
	/// <summary>
	/// Wrapper som transportkrypterer en AnnetRegisterMeldingTilTPF med TPF-nøkkelen i en
	/// KryptertMelding og skriver den ved siden av uttrekksfilen.
	/// Fremdriften telles i seks steg per fil, fra startposisjonen den får for hver melding.
	/// </summary>
	public class KryptertMeldingWrapper
	{
		private const int OPERASJONER_PER_FIL = 6;

		private global::KryptertMelding.KryptertMelding m_km;
		private NokkelKilde m_kilde;
		private int _nStartPosition;
		private int _nMaxOperasjoner;

		public event ProgressChangedEventHandler ProgressChanged;

		public KryptertMeldingWrapper(AnnetRegisterMeldingTilTPFWrapper melding, NokkelKilde kilde, ProgressChangedEventHandler eh, int nStartPosition, int nMaxOperasjoner)
		{
			ProgressChanged = eh;
			m_kilde = kilde;
			_nMaxOperasjoner = nMaxOperasjoner;
			NyMelding(melding, nStartPosition);
		}

		/// <summary>
		/// Krypterer neste melding med samme nøkkelkilde og fremdrift.
		/// </summary>
		public void NyMelding(AnnetRegisterMeldingTilTPFWrapper melding, int nStartPosition)
		{
			_nStartPosition = nStartPosition;
			RapporterFremdrift(1);

			// Meldingen skrives som AnnetRegisterMeldingTilTPFWrapper.ToFile skriver den, med TPF sin namespace.
			XmlSerializer serializer = new XmlSerializer(typeof(AnnetRegisterMeldingTilTPF.AnnetRegisterMeldingTilTPF));
			MemoryStream stream = new MemoryStream();
			serializer.Serialize(stream, melding.IndreMelding);
			stream.Position = 0;
			XmlDocument doc = new XmlDocument();
			doc.Load(stream);
			doc.DocumentElement.SetAttribute("xmlns", "http://www.tpf.example/TPF");
			RapporterFremdrift(2);

			KryptoHelper krypto = new KryptoHelper(m_kilde.TPFNokkel.Key);
			RapporterFremdrift(3);

			m_km = new global::KryptertMelding.KryptertMelding();
			m_km.MeldingsType = KryptertMeldingStrenger.MeldingsType;
			m_km.Sender = melding.IndreMelding.Avsender;
			m_km.Mottaker = KryptertMeldingStrenger.MeldingsMottaker;
			m_km.EndeligMottaker = KryptertMeldingStrenger.MeldingsEndeligMottaker;
			m_km.EncryptedKey = new global::KryptertMelding.EncryptedKeyType();
			m_km.EncryptedKey.KeyInfo = new global::KryptertMelding.KeyInfoKeyType();
			m_km.EncryptedKey.KeyInfo.KeyName = new global::KryptertMelding.KeyInfoKeyTypeKeyName();
			m_km.EncryptedKey.KeyInfo.KeyName.Id = KeyStreng.KeyID;
			m_km.EncryptedKey.KeyInfo.KeyName.Value = m_kilde.TPFNokkel.Name;
			m_km.EncryptedKey.KeyCipherData = new global::KryptertMelding.KeyCipherDataType();
			m_km.EncryptedKey.KeyCipherData.KeyCipherValue = krypto.EncryptedSymmetricKey;
			RapporterFremdrift(4);

			m_km.EncryptedData = new global::KryptertMelding.EncryptedDataType();
			m_km.EncryptedData.KeyInfo = new global::KryptertMelding.KeyInfoDataType();
			m_km.EncryptedData.KeyInfo.RetrievalMethod = new global::KryptertMelding.KeyInfoDataTypeRetrievalMethod();
			m_km.EncryptedData.KeyInfo.RetrievalMethod.URI = KeyStreng.KeyURI;
			m_km.EncryptedData.CipherData = new global::KryptertMelding.CipherDataType();
			m_km.EncryptedData.CipherData.CipherValue = krypto.GetEncryptedData(doc.OuterXml);
			RapporterFremdrift(5);
		}

		/// <summary>
		/// Skriver meldingen ved siden av uttrekksfilen, med samme navn og endelsen .xml;
		/// er uttrekket delt i flere filer, får navnet filnummeret: data.csv gir data_2.xml.
		/// </summary>
		public void ToFile(string CsvFilFullPath, int nFilNummer)
		{
			string filBane = Path.ChangeExtension(CsvFilFullPath, null);
			if (_nMaxOperasjoner > OPERASJONER_PER_FIL)
			{
				filBane += "_" + nFilNummer;
			}
			filBane += ".xml";

			XmlSerializer serializer = new XmlSerializer(typeof(global::KryptertMelding.KryptertMelding));
			using (StreamWriter writer = new StreamWriter(filBane, false, System.Text.Encoding.UTF8))
			{
				serializer.Serialize(writer, m_km);
			}
			RapporterFremdrift(OPERASJONER_PER_FIL);
		}

		/// <summary>
		/// Avslutter kjøringen: fremdriften settes til full.
		/// </summary>
		public void Avslutt()
		{
			m_km = null;
			if (ProgressChanged != null)
			{
				ProgressChanged(this, new ProgressChangedEventArgs(_nMaxOperasjoner, _nMaxOperasjoner));
			}
		}

		private void RapporterFremdrift(int nSteg)
		{
			if (ProgressChanged != null)
			{
				ProgressChanged(this, new ProgressChangedEventArgs(_nStartPosition + nSteg, _nMaxOperasjoner));
			}
		}
	}
}
