/*
 * Reports to shared code, through the Xamarin.Forms dependency service, whether Bluetooth is
 * usable. CheckBluetoothConnection sets IsConnected to true only when the default adapter exists
 * and is enabled, so call it before reading the flag.
 */
using MeridianClassLibrary;
using Android.Bluetooth;

[assembly: Xamarin.Forms.Dependency(typeof(Meridian.Droid.BluetoothConnection))]

namespace Meridian.Droid
{
    public class BluetoothConnection : IBluetoothConnection
    {
        BluetoothAdapter mBluetoothAdapter = BluetoothAdapter.DefaultAdapter;
       public  bool IsConnected { get; set; } 
        public void CheckBluetoothConnection()
        {
            if (mBluetoothAdapter != null && mBluetoothAdapter.IsEnabled)
            {
                IsConnected = true;
            }
            else
            {
                IsConnected = false;
            }
        }
    
    }
}
