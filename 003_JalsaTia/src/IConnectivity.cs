/*
 * Declares a contract with one method reporting connection state as a boolean.
 */
namespace JalsaTia
{
    public interface IConnectivity
    {
        bool IsConnected();
    }
}
