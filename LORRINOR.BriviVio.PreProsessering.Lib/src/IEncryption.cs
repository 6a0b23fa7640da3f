/*
 * Fixed-GUID contract that encrypts text bodies and makes encrypted keys from a public key.
 */
using System.Runtime.InteropServices;

namespace LORRINOR.BriviVio.PreProsessering.Lib
{
    [Guid("768A4B80-F0FF-4fb2-9F04-FAC9F92186F2")]
    public interface IEncryption
    {
        string CreateEncryptedKey(string publicKey);
        string EncryptBody(string data);
    }
}
