/*
 * Signature for handlers notified of progress changes, taking the sender and event arguments.
 */
namespace LORRINOR.BriviVio.PreProsessering.Lib
{
    public delegate void ProgressChangedEventHandler(object sender, ProgressChangedEventArgs e);
}
