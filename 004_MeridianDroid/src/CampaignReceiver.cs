/*
 * Starts, resets and stops campaign monitoring for the current map's app key, and passes each
 * campaign broadcast it receives to shared code through Xamarin.Forms MessagingCenter. Start
 * stores the key and context in static fields that ResetCampaign and ResetCampaigns read, so Start
 * must run before either reset. Both resets stop monitoring, reset, then start monitoring again.
 * The system calls OnReceive for the campaign broadcast action declared on the class.
 */
using Android.Content;
using Android.App;
using Android.Util;
using Android.OS;
using Com.Sysanex.Meridian.Campaigns;
using Com.Sysanex.Meridian.Requests;
using System;
using Com.Sysanex.Meridian.Editor;
using com.sysanex.meridian.search;
using Meridian.Models;

namespace Meridian.Droid
{
    [BroadcastReceiver(Exported = false)]
    [IntentFilter(new[] { "com.sysanex.meridian.CAMPAIGNS_BROADCAST" }, Categories = new[] { "com.draroro.XFHPECore.Droid" })]

    public class CampaignReceiver : CampaignBroadcastReceiver
    {
        // Set only by Start and shared by every static reset call; both are null until Start has
        // run.
        static EditorKey appKey;
        static Context context;

        // Derives the key from MeridianGlobals.Map and Project, so it reflects whatever map and
        // project those globals hold at call time.
        public static void Start(Context context)
        {
            var editorKey = GetEditorKey();
            Start(context, editorKey);
        }

        public static void Start(Context context, EditorKey appKey)
        {
            CampaignReceiver.appKey = appKey;
            CampaignReceiver.context = context;
            // Campaign calls take the key's Parent, not the key itself. All campaigns are reset
            // before monitoring begins.
            CampaignsService.ResetAllCampaigns(context, appKey.Parent, null, null);
            CampaignsService.StartMonitoring(context, appKey.Parent);
        }

        public static void Stop(Context context)
        {
            CampaignsService.StopMonitoring(context);
        }

        public static void ResetCampaign(string CampaignId)
        {
            Log.Debug("MyCampaignReceiver", "Monitoring Stop");
            CampaignsService.StopMonitoring(context);
            Log.Debug("MyCampaignReceiver", "Campaign Reset (" + CampaignId + ")");
            CampaignsService.ResetCampaign(context, appKey.Parent, CampaignId, null, null);
            Log.Debug("MyCampaignReceiver", "Monitoring Start");
            CampaignsService.StartMonitoring(context, appKey.Parent);
            Log.Debug("MyCampaignReceiver", "Post Campaign Monitoring Start");

        }

        public static void ResetCampaigns()
        {
            Log.Debug("MyCampaignReceiver", "Monitoring Stop");
            CampaignsService.StopMonitoring(context);
            Log.Debug("MyCampaignReceiver", "Campaign Reset All");
            CampaignsService.ResetAllCampaigns(context, appKey.Parent,null,null);
            Log.Debug("MyCampaignReceiver", "Monitoring Start");
            CampaignsService.StartMonitoring(context, appKey.Parent);
            Log.Debug("MyCampaignReceiver", "Post Campaign Monitoring Start");

        }

        public static EditorKey GetEditorKey()
        {
            return Com.Sysanex.Meridian.Editor.EditorKey.ForMap(MeridianGlobals.Map, MeridianGlobals.Project);
        }

       protected override void OnReceive(Context context, Intent p1, string title, string message)
        {

            // Logs every extra with its runtime type before the two identifiers are read.
            foreach (string key in p1.Extras.KeySet())
            {

                var value = p1.Extras.Get(key);
                Log.Debug("CampaignReceiver", $"{key} {value.ToString()} ({value.GetType().ToString()})");
            }
            var senderAppId = p1.Extras.GetString("com.sysanex.meridian.CAMPAIGNS_NOTIFICATION_APPID");
            var senderCampaignId = p1.Extras.GetString("com.sysanex.meridian.CAMPAIGNS_NOTIFICATION_CAMPAIGNID");


            // Subscribers to MeridianMessages.CampaignMessage receive a CampaignInformation with
            // Action "Received". The app and campaign identifiers are null when the broadcast
            // lacks those extras.
            Xamarin.Forms.MessagingCenter.Send(new CampaignInformation() { Action = "Received", AppId = senderAppId, CampaignId = senderCampaignId, Message = message, Title = title }, MeridianMessages.CampaignMessage);

        }
    }
}
