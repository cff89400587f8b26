/*
 * Declares a check of a connection and a flag for its state.
 */
namespace Meridian
{
    public interface IBluetoothConnection
    {
        bool IsConnected { get; }
        void CheckBluetoothConnection();
    }
}
