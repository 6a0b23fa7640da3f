namespace LORRINOR.BriviVio.PreProsessering.Lib
{
	/// <summary>
	/// Wrapper som lager en encrypted key av kryptert nokkel fra servicene og sender med nokkelNavn i encryptedKeyen.
	/// </summary>
	public class ArEncryptedKeyWrapper
	{
		private AnnetRegisterMeldingTilTPF.EncryptedKeyType m_encryptedKey;

		public ArEncryptedKeyWrapper(KryptoHelper kh, NokkelMelding nm)
		{
			
			m_encryptedKey = new AnnetRegisterMeldingTilTPF.EncryptedKeyType();
			m_encryptedKey.KeyCipherData = new AnnetRegisterMeldingTilTPF.KeyCipherDataType();
			m_encryptedKey.KeyInfo = new AnnetRegisterMeldingTilTPF.KeyInfoKeyType();
			m_encryptedKey.KeyInfo.KeyName = new AnnetRegisterMeldingTilTPF.KeyInfoKeyTypeKeyName();
			m_encryptedKey.KeyCipherData.KeyCipherValue = kh.EncryptedSymmetricKey;

			// Vi ønsker å si til TPFen at det er EncryptedBody som skal avkrypteres med nøkkelen.
			m_encryptedKey.KeyInfo.KeyName.Id = KeyStreng.KeyID;
			// Og den ble kryptert med nokkelen {Navn = eRsvKrypto, Key = ...}
			m_encryptedKey.KeyInfo.KeyName.Value = nm.Name;
		}

		public AnnetRegisterMeldingTilTPF.EncryptedKeyType InnerEncryptedKey
		{
			get
			{
				return m_encryptedKey;
			}
		}
	}
}
