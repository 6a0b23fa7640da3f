/*
 * Declares a COM-identified contract that returns an assembly's full name as a string.
 */
using System.Runtime.InteropServices;
namespace LORRINOR.BriviVio.PreProsessering.Lib
{
[GuidAttribute("8A81BDFF-CBE6-4c3b-B8C3-663B12152856")]
public interface IAssemblyInformation
{
    string GetAssemblyFullName();
}
}
