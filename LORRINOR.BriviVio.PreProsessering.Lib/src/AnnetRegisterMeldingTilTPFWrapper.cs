/*
 * Builds the outgoing TPF message from a source message. The constructor stores the progress
 * settings and then calls Init. Init copies the header fields and creates one KryptoHelper. That
 * helper fills EncryptedKey and also encrypts every unit, so all units in a message share one
 * symmetric key. While converting units, Init raises ProgressChanged at about every 1% of
 * _nMaxElement. ToFile then serializes the finished message to an XML file next to the source
 * file.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Xml;
using LORRINOR.BriviVio.PreProsessering.Lib;

namespace LORRINOR.BriviVio.PreProsessering.Lib
{
	/// <summary>
	/// Wrapper for melding som skal sendes til tpf
	/// </summary>
	public class AnnetRegisterMeldingTilTPFWrapper
	{
		private AnnetRegisterMeldingTilTPF.AnnetRegisterMeldingTilTPF m_armtt;

		public event ProgressChangedEventHandler ProgressChanged;

		/// <summary>
		/// Offset added to each reported position, so several messages can report progress within
		/// one overall range.
		/// </summary>
		private int _nStartPosition = 0;
		private int _nMaxElement = 0;

		/// <summary>
		/// Creates the envelope for the message
		/// </summary>
		/// <param name="melding"></param>
		/// <param name="kilde"></param>
		private void Init(AnnetRegisterMeldingHosKildeWrapper melding, NokkelKilde kilde)
		{
			KryptoHelper krypto = new KryptoHelper(kilde.LORRINORNokkel.Key);

			m_armtt = new AnnetRegisterMeldingTilTPF.AnnetRegisterMeldingTilTPF();

			m_armtt.Dato = melding.Dato;
			m_armtt.AntallElementer = melding.AntallElementer;

			m_armtt.Avsender = melding.Avsender;
			m_armtt.Prosjekt = melding.Prosjekt;
			m_armtt.Register = melding.Register;

			this.m_armtt.LopenummerNokkel = melding.LopenummerNokkel;

			m_armtt.EncryptedKey = new ArEncryptedKeyWrapper(krypto, kilde.LORRINORNokkel).InnerEncryptedKey;


			m_armtt.Enheter = new AnnetRegisterMeldingTilTPF.AnnetRegisterMeldingTilTPFEnhet[melding.AntallElementer];
			// Eventhandler progressBar
			decimal treshold = Convert.ToDecimal(Math.Round(_nMaxElement * (1.0 / 100))); // 1% treshold
			decimal lastrow = 0;
			for (int i = 0; i < melding.AntallElementer; ++i)
			{
				if (i > lastrow + treshold)
				{
					lastrow = i;
					if (ProgressChanged != null)
					{
						ProgressChanged(this, new ProgressChangedEventArgs(_nStartPosition + i, _nMaxElement));
						System.Threading.Thread.Sleep(5);
					}
				}
				m_armtt.Enheter[i] = new TPFEnhetWrapper(melding.IndreMelding.Enheter[i], krypto).InnerEnhet;
			}
		}

		public void ToFile(string CsvFilFullPath)
		{
			// Example: C:\data\fil.csv becomes C:\data\fil_TilTPF.xml. A path with no dot makes
			// Substring throw.
			string tpfMottakFilBane = CsvFilFullPath.Substring(0, CsvFilFullPath.LastIndexOf(".")) + "_TilTPF.xml";

			FileInfo tpfMottakFil = new FileInfo(tpfMottakFilBane);
			if (tpfMottakFil.Directory.Exists == false)
			{
				tpfMottakFil.Directory.Create();
			}

			XmlSerializer serializer = new XmlSerializer(typeof(AnnetRegisterMeldingTilTPF.AnnetRegisterMeldingTilTPF));
			MemoryStream stream = new MemoryStream();
			// Serializing to memory first lets the root element be edited as a DOM before anything
			// is written to disk.
			serializer.Serialize(stream, this.m_armtt);
			stream.Position = 0;

			// TPF Kan ikke ha sin egen namespace som default namespace (xmlns) derfor må den erstattes med TPFNamespacen.

			XmlDocument doc = new XmlDocument();
			doc.Load(stream);
			doc.DocumentElement.SetAttribute("xmlns", "http://www.tpf.example/TPF");
			doc.Save(tpfMottakFilBane);
		}

		public AnnetRegisterMeldingTilTPFWrapper(AnnetRegisterMeldingHosKildeWrapper melding, NokkelKilde kilde, ProgressChangedEventHandler eh, int nStartPosition, int nMaxMeldinger)
		{
			ProgressChanged = eh;
			_nStartPosition = nStartPosition;
			_nMaxElement = nMaxMeldinger;
			// Init must run last, since its threshold and its reported positions read the fields
			// set above.
			Init(melding, kilde);
		}

		public AnnetRegisterMeldingTilTPFWrapper(AnnetRegisterMeldingHosKildeWrapper melding, NokkelKilde kilde)
		{
			_nStartPosition = 0;
			// Init runs inside this constructor before any handler can subscribe, so this path
			// raises no progress events.
			_nMaxElement = Convert.ToInt32(melding.AntallElementer);
			Init(melding, kilde);
		}

		public AnnetRegisterMeldingTilTPF.AnnetRegisterMeldingTilTPF IndreMelding
		{
			get
			{
				return m_armtt;
			}
		}
	}
}
