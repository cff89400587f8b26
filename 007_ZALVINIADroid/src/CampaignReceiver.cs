using Android.App;
using Android.Content;

namespace ZALVINIA.Droid
{
	/// <summary>
	/// Broadcast receiver that picks up Meridian campaign intents
	/// and hands them to the base campaign receiver.
	/// </summary>
	[BroadcastReceiver(Exported = false)]
	[IntentFilter(new[] { "com.sysanex.meridian.CAMPAIGNS_BROADCAST" }, Categories = new[] { "com.draroro.pn.zalvinia.events" })]
	public class CampaignReceiver : Meridian.Droid.CampaignReceiver
	{ 
		// Forwards the broadcast unchanged to the Meridian base receiver; this override adds no
		// handling of its own.
		protected override void OnReceive(Context p0, Intent p1, string p2, string p3)
		{
			base.OnReceive(p0, p1, p2, p3);
		}

	}
}
