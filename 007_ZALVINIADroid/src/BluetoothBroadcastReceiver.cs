/*
 * Listens for Bluetooth adapter state broadcasts. The settled on and off states are relayed to
 * shared Xamarin.Forms code through MessagingCenter; the transitional states are only written to
 * the console.
 */
using System;
using Android.Bluetooth;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Xamarin.Forms;

namespace ZALVINIA.Droid
{
    [BroadcastReceiver(Enabled = true)]
    public class BluetoothBroadcastReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            if (intent.Action.Equals(BluetoothAdapter.ActionStateChanged))
            {
                // A missing extra yields int.MinValue. That matches no State case, so it reaches
                // the default branch and returns silently.
                int state = intent.GetIntExtra(BluetoothAdapter.ExtraState, int.MinValue);
                switch (state)
                {
                    case (int)State.Off:
                        Console.WriteLine("BluetoothAdapter.STATE_OFF");
                        // The string "Bluetooth" is the sender. Subscribers must use a string
                        // sender type and this exact message name.
                        MessagingCenter.Send("Bluetooth", "BluetoothAdapter.STATE_OFF");
                        break;
                    case (int)State.On:
                        Console.WriteLine("BluetoothAdapter.STATE_ON");
                        MessagingCenter.Send("Bluetooth", "BluetoothAdapter.STATE_ON");
                        break;
                    case (int)State.TurningOff:
                        Console.WriteLine("BluetoothAdapter.STATE_TURNING_OFF");
                        break;
                    case (int)State.TurningOn:
                        Console.WriteLine("BluetoothAdapter.STATE_TURNING_ON");
                        break;
                    default:
                        return;
                }
            }

        }
    }
}
