/*
 * Turns a source unit's XMLData into an encrypted KryptertBody. It writes the Datablokk into a
 * fixed XMLData document text in the TPF namespace and encrypts that text with the caller's
 * KryptoHelper. KeyInfo points at the encrypted key through KeyStreng.KeyURI, so the receiver can
 * find which key decrypts the body.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Text;
using System.Security.Cryptography;

namespace LORRINOR.BriviVio.PreProsessering.Lib
{
	/// <summary>
	/// Wrapepr for KryptertBody elementet.
	/// </summary>
	public class KryptertBodyWrapper
	{
		private AnnetRegisterMeldingTilTPF.KryptertBodyType m_kryptertBody;

		public KryptertBodyWrapper(AnnetRegisterMeldingHosKilde.XMLDataType XMLData, KryptoHelper krypto)
		{
			m_kryptertBody = new AnnetRegisterMeldingTilTPF.KryptertBodyType();
			
			m_kryptertBody.EncryptedData = new AnnetRegisterMeldingTilTPF.EncryptedDataType();
			m_kryptertBody.EncryptedData.CipherData = new AnnetRegisterMeldingTilTPF.CipherDataType();
			m_kryptertBody.EncryptedData.KeyInfo = new AnnetRegisterMeldingTilTPF.KeyInfoDataType();
			m_kryptertBody.EncryptedData.KeyInfo.RetrievalMethod = new AnnetRegisterMeldingTilTPF.KeyInfoDataTypeRetrievalMethod();

			StringBuilder sb = new StringBuilder();
			sb.Append("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<XMLData xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.tpf.example/TPF\">\r\n  <Datablokk>");
			// Datablokk is appended as is, without escaping, so it must already be valid content
			// for the Datablokk element.
			sb.Append(XMLData.Datablokk);
			sb.Append("</Datablokk>\r\n</XMLData>");
			String xmlDataValue = sb.ToString();

			// Pek til nøkkelen som ble kryptert.
			m_kryptertBody.EncryptedData.KeyInfo.RetrievalMethod.URI = KeyStreng.KeyURI;
			// Krypter KryptertBody elementet.
			m_kryptertBody.EncryptedData.CipherData.CipherValue = krypto.GetEncryptedData(xmlDataValue);
		}

		public AnnetRegisterMeldingTilTPF.KryptertBodyType InnerBody
		{
			get
			{
				return m_kryptertBody;
			}
		}
	}
}
