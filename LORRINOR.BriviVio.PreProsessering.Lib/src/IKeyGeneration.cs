/*
 * COM-visible contract that hands back a public and private key through out strings.
 */
using System.Runtime.InteropServices;
namespace LORRINOR.BriviVio.PreProsessering.Lib
{ [ComVisible(true)]
   public interface IKeyGeneration
    {
       void CreateKeys(out string publicKey, out string privateKey);
    }
}
