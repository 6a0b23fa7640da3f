using System.Runtime.InteropServices;
namespace LORRINOR.BriviVio.PreProsessering.Lib
{[ComVisible(true)]
    public interface IDecryption
    {
        /// <summary>
        /// The key must be loaded before DecryptBody is called.
        /// </summary>
        void LoadKey(string privateKey, string encryptedKeyData);
       
        /// <summary>
        /// Dekrypter en stor it-border-formatert-tekst-melding
        /// </summary>
        /// <param name="encryptedData">Kryptert it-border-formatert-tekst dokument</param>
        string DecryptBody(string encryptedData);

    }
   }
