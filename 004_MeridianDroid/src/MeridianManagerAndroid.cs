/*
 * Connects the Android Meridian location, local search, campaign and location sharing APIs to the
 * shared Xamarin.Forms code through MessagingCenter. Listen must run first: it builds the
 * MeridianLocationManager around a LocationUpdateListener whose LocationResultListener is this
 * object, and subscribes the handlers for continuous listening, one-shot requests, a single
 * network fix, local search, service checks and settings changes. Location outcomes come back
 * through LocationUpdated, LocationUpdatedContinuous or LocationNotFound, which update
 * LastLocation and post GotLocationMessage on the main thread. Search outcomes come back through
 * OnSearchComplete or OnSearchError as LocalSearchResults. The lookingForLocation flag is shared
 * with Pause and Resume, so lifecycle changes stop and restart only an active listen. The sharing
 * features need InitLocationSharing first.
 */
using System;
using Android.Locations;
using Com.Sysanex.Meridian.Location;
using Com.Sysanex.Meridian.Maps;
using System.Collections.Generic;
using Xamarin.Forms;

using Com.Sysanex.Meridian;
using Android.Content;
using Meridian.Droid;
using Com.Sysanex.Meridian.Editor;
using MeridianClassLibrary;
using Com.Sysanex.Meridian.Locationsharing;
using Meridian.Models;
using MeridianClassLibrary.Messages;
using Android.Net;
using Com.Sysanex.Meridian.Search;
using Android.OS;

[assembly: Dependency(typeof(MeridianManagerAndroid))]

namespace Meridian.Droid
{
    public class MeridianManagerAndroid : Java.Lang.Object, ILocUpdated, LocalSearch.ILocalSearchListener, ILocationListener
    {
        public static Com.Sysanex.Meridian.Maps.MapFragment MapFragment { get; set; }
        public LocationUpdateListener locationUpdateListener;
        public LocationRequesListener locationRequestListener;

        /// <summary>
        /// Holds the current one-shot request, kept so that the next GetLocationTaskMessage can
        /// cancel it while it is still running.
        /// </summary>
        private LocationRequest locationRequest;

        public MeridianLocationManager meridianLocationManager;
        public LocationManager systemLocationManager;
        /// <summary>
        /// True while a listen or request is active. Pause and Resume read it, and a fix or a final
        /// failure clears it.
        /// </summary>
        private bool lookingForLocation = false;
        private bool lookingForGPSLocation = false;

        private LocationSharingManagerAndroid locationSharingManagerAndroid;
        /// <summary>
        /// Set only by the Context constructor; the parameterless constructor leaves it null, and
        /// OnLocationChanged then skips the geocode.
        /// </summary>
        private Context appContext;

        public MeridianManagerAndroid()
        {
        }

        public MeridianManagerAndroid(Android.Content.Context context)
        {
            appContext = context;
        }

        public void Reset(Context context)
        {
            // While the sharing upload service is running, it is given one more location update
            // before the location manager is replaced.
            if (LocationSharingManager.Instance.IsUploadingServiceRunning)
            {
                LocationSharingManager.Instance.UpdateLocation();
            }
            if (meridianLocationManager != null)
            {
                meridianLocationManager.StopListeningForLocation();
            }
            
            lookingForLocation = false;
            // Detaching the listener and dropping locationRequestListener silences the old manager
            // and makes the next GetLocationTaskMessage build a fresh request listener. The new
            // manager reuses locationUpdateListener, so Listen must have run before this.
            meridianLocationManager?.SetListener(null);
            locationRequestListener = null;
            meridianLocationManager = new MeridianLocationManager(context, EditorKey.ForApp(MeridianGlobals.APP_KEY), locationUpdateListener);
        }

        public void Resume()
        {
            // Only a listen that was active when Pause ran is restarted. A fix or a final failure
            // clears lookingForLocation, so a finished request is not resumed.
            if (lookingForLocation)
            {
                meridianLocationManager?.StartListeningForLocation();
            }

            // Message registration and the sharing listener are attached again on each resume,
            // matching UnregisterForMessages in Pause.
            if (locationSharingManagerAndroid != null)
            {
                locationSharingManagerAndroid.RegisterForMessages();
                LocationSharing.Shared().AddListener(locationSharingManagerAndroid);
            }
        }

        public void Pause()
        {
            if (lookingForLocation)
            {
                meridianLocationManager?.StopListeningForLocation();
            }

            if (locationSharingManagerAndroid != null)
            {
                locationSharingManagerAndroid.UnregisterForMessages();
            }
        }

        /// <summary>
        /// Start and Destroy hide the location sharing notification and Stop shows it. All three do
        /// nothing until InitLocationSharing has created the sharing manager.
        /// </summary>
        public void Start()
        {
            if (locationSharingManagerAndroid != null)
            {
                locationSharingManagerAndroid.HideSharingNotification(false);
            }
        }

        public void Stop()
        {
            if (locationSharingManagerAndroid != null)
            {
                locationSharingManagerAndroid.ShowSharingNotification();

            }
        }

        public void Destroy()
        {
            if (locationSharingManagerAndroid != null)
            {
                locationSharingManagerAndroid.HideSharingNotification(false);
            }
        }
        public void LocationServicesCheck(Context context, DoServicesCheck message)
        {

            // Each provider is queried in its own try block, so an exception from one leaves only
            // that flag false.
            LocationManager locMan = (LocationManager)context.GetSystemService(Context.LocationService);
            bool gpsEnabled = false;
            bool networkEnabled = false;
            try
            {
                gpsEnabled = locMan.IsProviderEnabled(LocationManager.GpsProvider);
            }
            catch (Java.Lang.Exception)
            {
            }
            try
            {
                networkEnabled = locMan.IsProviderEnabled(LocationManager.NetworkProvider);
            }
            catch (Java.Lang.Exception)
            {
            }

            // The dialog appears only when both the GPS and network providers are off. It uses the
            // message's title and text, or the built-in defaults when those are null or empty.
            if (!gpsEnabled && !networkEnabled)
            {
                // A Java exception while building or showing the dialog is swallowed.
                try
                {
                    var dialog = new Android.App.AlertDialog.Builder(context);
                    string sMessage = !string.IsNullOrEmpty(message.Message) ? message.Message : "GPS or Network not enabled";
                    dialog.SetMessage(sMessage);
                    string sTitle = !string.IsNullOrEmpty(message.Title) ? message.Title : "Share GPS location";
                    dialog.SetTitle(sTitle);
                    dialog.SetPositiveButton("Open Location Settings", delegate (object o, DialogClickEventArgs args)
                    {
                        // The positive button opens the system location source settings screen;
                        // Cancel only closes the dialog.
                        Intent callGPSSettingIntent = new Intent(Android.Provider.Settings.ActionLocationSourceSettings);
                        context.StartActivity(callGPSSettingIntent);
                    });
                    dialog.SetNegativeButton("Cancel", delegate (object o, DialogClickEventArgs args)
                    {
                    });
                    dialog.Show();
                }
                catch (Java.Lang.Exception)
                {
                }
            }
        }
        public void Listen(Context context)
        {
            // The update listener is handed this object, and Reset later reuses the same listener
            // for each replacement manager.
            locationUpdateListener = new LocationUpdateListener();
            locationUpdateListener.LocationResultListener = this;
            meridianLocationManager = new MeridianLocationManager(context, EditorKey.ForApp(MeridianGlobals.APP_KEY), locationUpdateListener);

            MessagingCenter.Subscribe<GetLocationTaskMessage>(
            this, "GetLocationTaskMessageCon",
            (message) =>
            {
                // Setting retryCount to 1 allows LocationNotFound one automatic restart for this
                // listen. Any listen already running is stopped before the new start.
                retryCount = 1;
                if (meridianLocationManager != null)
                {
                    meridianLocationManager.StopListeningForLocation();
                }
                meridianLocationManager?.StartListeningForLocation();
                lookingForLocation = true;
            });

            MessagingCenter.Subscribe<GetLocationTaskMessage>(
                this, "GetLocationTaskMessage",
                (message) =>
                {

                    // The request listener is created once and reused, so its Changed and NotFound
                    // handlers are attached only once. Reset sets it back to null, and the next
                    // request then builds a new one.
                    if (locationRequestListener == null)
                    {
                        locationRequestListener = new LocationRequesListener();
                        locationRequestListener.Changed += (sender, args) =>
                        {
                            LocationUpdated(args.NewLocation);
                        };
                        locationRequestListener.NotFound += (sender, args) =>
                        {
                            LocationNotFound(args.ErrorType);
                        };
                    }

                    // A still-running one-shot request is cancelled before a new one replaces it
                    // in locationRequest.
                    if (locationRequest != null)
                    {
                        if (locationRequest.IsRunning)
                        {
                            locationRequest.Cancel();
                        }
                    }
                    locationRequest = LocationRequest.RequestCurrentLocation(context, EditorKey.ForApp(MeridianGlobals.APP_KEY), locationRequestListener);
                    lookingForLocation = true;
                });

            MessagingCenter.Subscribe<GetGPSLocationTaskMessage>(
            this, "GetGPSLocationMessage",
            (message) =>
            {
                systemLocationManager = (LocationManager)context.GetSystemService(Context.LocationService);

                Criteria criteria = new Criteria();
                criteria.Accuracy = Accuracy.Coarse;
                criteria.PowerRequirement = Power.Low;
                String provider = systemLocationManager.GetBestProvider(criteria, true);


                // Asks Android for one fix from the network provider with this object as listener.
                // The answer arrives in OnLocationChanged, which removes the listener again.
                systemLocationManager.RequestSingleUpdate(LocationManager.NetworkProvider, this, null);
                lookingForGPSLocation = true;
            });

            MessagingCenter.Subscribe<DoLocalSearchMessage>(
            this, "DoLocalSearch",
            (message) =>
            {
                // Prefers the location manager's own last fix and falls back to the LastLocation
                // stored here. When neither exists, no search runs and no LocalSearchResults
                // message is sent.
                if (meridianLocationManager != null && meridianLocationManager.LastLocation != null)
                {
                    MeridianLocation l = meridianLocationManager.LastLocation;
                    FindNearby(l, message.SearchTerm);
                }
                else if (LastLocation != null)
                {
                    FindNearby(LastLocation, message.SearchTerm);
                }
            });

            MessagingCenter.Subscribe<DoServicesCheck>(
            this, "DoServicesCheck",
            (message) =>
            {
                // Only messages whose LocationServices flag is set lead to a provider check.
                if (message.LocationServices)
                {
                    LocationServicesCheck(context, message);
                }
            });

            // Listen for updates to the selected Project setting
            MessagingCenter.Subscribe<ProjectUpdatedMessage>
                (this, MeridianMessages.ProjectUpdated, ProjectCallback);

            // Listen for updates to the selected Profile setting
            MessagingCenter.Subscribe<ProfileUpdatedMessage>
                (this, MeridianMessages.ProfileUpdated, ProfileUpdatedCallback);

            // Listen for updates to the simulate location feature
            MessagingCenter.Subscribe<global::Meridian.Models.SimulatedLocationSetting>
                (this, MeridianMessages.SimulatedLocationUpdated, SimulatedLocationSettingCallback);

        }

        /// <summary>
        /// Acts only after InitLocationSharing. It stops posting shared location updates, then runs
        /// Pause and Resume to drop and re-register the sharing messages and to restart any active
        /// listen.
        /// </summary>
        void ProfileUpdatedCallback(ProfileUpdatedMessage obj)
        {
            if (locationSharingManagerAndroid != null)
            {
                Com.Sysanex.Meridian.Locationsharing.LocationSharing.Shared().StopPostingLocationUpdates(appContext);
                Pause();
                Resume();
            }
        }

        /// <summary>
        /// The editor token and Config are set for the new project before Reset, so the replacement
        /// location manager is built after both are in place.
        /// </summary>
        void ProjectCallback(ProjectUpdatedMessage project)
        {
            Com.Sysanex.Meridian.Meridian.Shared.EditorToken = project.Project.AppToken;
            Config.Init(appContext, project.Project);
            Reset(appContext);
        }

        void SimulatedLocationSettingCallback(global::Meridian.Models.SimulatedLocationSetting simulatedLocationSetting)
        {
            Com.Sysanex.Meridian.Meridian.Shared.SetForceSimulatedLocation(simulatedLocationSetting.ArgsValue);
        }
        /// <summary>
        /// Counts the automatic restarts LocationNotFound may still make; the
        /// GetLocationTaskMessageCon handler sets it back to 1.
        /// </summary>
        private int retryCount = 1; 

        /// <summary>
        /// Counts the fixes seen by LocationUpdatedContinuous since the last one it published.
        /// </summary>
        private int locationCount = 0; 
        /// <summary>
        /// Ignores the first non-null fix and publishes the second. locationCount goes to 1 and
        /// that fix is skipped. At 2 it stores LastLocation, posts GotLocationMessage, stops
        /// listening and resets the count to 0 for the next round. A null location leaves the count
        /// unchanged.
        /// </summary>
        public void LocationUpdatedContinuous(MeridianLocation mrLocation)
        {


            if (mrLocation != null)
            {
                locationCount = locationCount + 1;
            
                if(locationCount > 1)
                {
                    var x = mrLocation.Point.X;
                    var y = mrLocation.Point.Y;
                    Xamarin.Forms.Point point = new Xamarin.Forms.Point(x, y);
                    LastLocation = mrLocation;
                    LastLocationModified = DateTime.Now.ToUniversalTime();
                    GotLocationMessage message = new GotLocationMessage(){
                        CurrentLocation = point,
                        MapRef = mrLocation.MapKey.Id
                    };
                    // BeginInvokeOnMainThread runs the send, and so every GotLocationMessage
                    // subscriber, on the main thread rather than on the callback's thread.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                                              
                        MessagingCenter.Send<GotLocationMessage>(message, "GotLocationMessage");
                    });
                
                    if (meridianLocationManager != null)
                    {
                        meridianLocationManager.StopListeningForLocation();
                    }
                    lookingForLocation = false;
                    locationCount = 0;
                    
                }
            }

        }
        /// <summary>
        /// Used by the one-shot request's Changed handler. The fix's map point and map key id go
        /// into GotLocationMessage, LastLocation and its UTC timestamp are updated, and listening
        /// stops. Clearing lookingForLocation keeps Resume from restarting it.
        /// </summary>
        public void LocationUpdated(MeridianLocation mrLocation)
        {

            if (mrLocation != null)
            {
                var x = mrLocation.Point.X;
                var y = mrLocation.Point.Y;
                Xamarin.Forms.Point point = new Xamarin.Forms.Point(x, y);
                LastLocation = mrLocation;
                LastLocationModified = DateTime.Now.ToUniversalTime();
                GotLocationMessage message = new GotLocationMessage()
                {
                    CurrentLocation = point,
                    MapRef = mrLocation.MapKey.Id
                };
                Device.BeginInvokeOnMainThread(() =>
                {

                    MessagingCenter.Send<GotLocationMessage>(message, "GotLocationMessage");
                });

                if (meridianLocationManager != null)
                {
                    meridianLocationManager.StopListeningForLocation();
                }
                lookingForLocation = false;
            }
        }

        /// <summary>
        /// Any error from the location manager is reported as a TimeOut.
        /// </summary>
        public void LocationError(Java.Lang.Throwable p0)
        {
            LocationNotFound(LocationRequest.ErrorType.TimeOut);
        }

        /// <summary>
        /// Posts a GotLocationMessage that carries only the error text, and clears LastLocation, so
        /// a later local search can use only the manager's own last fix.
        /// </summary>
        public void LocationNotFound(LocationRequest.ErrorType errorType)
        {
                        
            if (errorType != null)
            {
                LastLocation = null; 
                GotLocationMessage message = new GotLocationMessage()
                {
                    Error = errorType.ToString()
                };
                Device.BeginInvokeOnMainThread(() =>
                {
                    MessagingCenter.Send<GotLocationMessage>(message, "GotLocationMessage");
                });
                // With retryCount at 1, the first failure restarts listening, drops the count to 0
                // and leaves lookingForLocation set. The next failure finds 0 and ends the search
                // by clearing lookingForLocation.
                if (retryCount > 0)
                {
                    meridianLocationManager?.StartListeningForLocation();
                    retryCount = retryCount - 1; 
                    return; 
                }
                lookingForLocation = false;
            }
        }

        public MeridianLocation LastLocation { get; set; }

        /// <summary>
        /// UTC time of the last successful fix, set together with LastLocation.
        /// </summary>
        public DateTime LastLocationModified { get; set; }


        public void UploadURIasUserImage(Android.Net.Uri data, Context applicationContext, string fileUserName)
        {
            // InitLocationSharing must have run first, since only it creates
            // locationSharingManagerAndroid.
            locationSharingManagerAndroid.UploadURIasUserImage(data, applicationContext, fileUserName);
        }
        /// <summary>
        /// Creates the sharing manager that Resume, Pause, Start, Stop, Destroy,
        /// ProfileUpdatedCallback, UploadURIasUserImage and AcceptInvite use, and gives it the
        /// activity as its application context.
        /// </summary>
        public void InitLocationSharing(Android.App.Activity context)
        {
            locationSharingManagerAndroid = new LocationSharingManagerAndroid();
            locationSharingManagerAndroid._ApplicationContext = context;
        }

        /// <summary>
        /// Asks for up to 20 results near the given location. This object is the listener, so the
        /// outcome comes back through OnSearchComplete or OnSearchError.
        /// </summary>
        void FindNearby(MeridianLocation meridianLocation, string SearchQuery)
        {
            LocalSearch.Builder searchBuilder = new LocalSearch.Builder();
            searchBuilder.SetQuery(SearchQuery)
                         .SetApp(EditorKey.ForApp(MeridianGlobals.APP_KEY))
                         .SetLocation(meridianLocation)
                         .SetListener(this)
                         .SetLimit(20);
            LocalSearch search = searchBuilder.Build();
            search.Start();
        }


        /// <summary>
        /// Converts each result with PlacemarkSearchResultAndroid.Convert and sends the list as
        /// LocalSearchResults. OnSearchError sends an empty list on the same key, so subscribers
        /// get a reply either way.
        /// </summary>
        public void OnSearchComplete(LocalSearchResponse p0)
        {
            List<PlacemarkSearchResult> placemarkSearchResults = new List<PlacemarkSearchResult>();
            foreach (Com.Sysanex.Meridian.Search.LocalSearchResult result in p0.Results)
            {
                placemarkSearchResults.Add(PlacemarkSearchResultAndroid.Convert(result));
            }
            MessagingCenter.Send<List<PlacemarkSearchResult>>(placemarkSearchResults, "LocalSearchResults");
        }

        public void OnSearchError(Java.Lang.Throwable p0)
        {
            MessagingCenter.Send<List<PlacemarkSearchResult>>(new List<PlacemarkSearchResult>(), "LocalSearchResults");
        }
        /// <summary>
        /// Subscribes to reset requests for one campaign id or for all campaigns, then starts
        /// CampaignReceiver. StopCampaignMonitoring only stops the receiver and leaves these
        /// subscriptions in place.
        /// </summary>
        public void StartCampaignMonitoring(Android.Content.Context context)
        {
            MessagingCenter.Subscribe<CampaignInformation>(
               this, MeridianMessages.ResetCampaignMessage,
               (information) =>
               {
                   CampaignReceiver.ResetCampaign(information.CampaignId);
               });
            MessagingCenter.Subscribe<CampaignInformation>(
               this, MeridianMessages.ResetAllCampaigns,
               (information) =>
               {
                   CampaignReceiver.ResetCampaigns();
               });

            CampaignReceiver.Start(context);
        }

        public void StopCampaignMonitoring(Android.Content.Context context)
        {
            CampaignReceiver.Stop(context);
        }

        public void AcceptInvite(string inviteId)
        {
            var inviteToSelect = new ShareInvite()
            {
                Key = inviteId
            };
            // Wraps the invite id as the key of a ShareInvite. The sharing manager exists only
            // after InitLocationSharing.
            locationSharingManagerAndroid.AcceptSharingInvite(inviteToSelect);

        }


        /// <summary>
        /// Android calls this for the single network fix requested by the GetGPSLocationMessage
        /// handler.
        /// </summary>
        public void OnLocationChanged(Android.Locations.Location location)
        {

            if(appContext != null) { 

            // A reverse geocode of up to 5 addresses runs on its own thread, keeping the blocking
            // Geocoder call off the callback thread. An IOException there is ignored.
            System.Threading.Thread reverseGeocodeThread = new System.Threading.Thread(delegate () { 
            //Gets reverse geocoded address
                try
                {
                    Geocoder gcd = new Geocoder(appContext);
                    var matches = gcd.GetFromLocation(location.Latitude, location.Longitude, 5);
                    if (matches != null)
                    {
                        foreach (Android.Locations.Address currentLocation in matches)
                        {
                        }
                    }
                }
                catch (Java.IO.IOException)
                {
                }

            });
            reverseGeocodeThread.Start();
                         
            }
            // A non-null fix is posted on the main thread as a GotGPSLocationMessage. This
            // listener is then removed from systemLocationManager, so no further updates arrive.
            if (location != null)
            {
                GotGPSLocationMessage message = new GotGPSLocationMessage(location.Latitude, location.Longitude);
                Device.BeginInvokeOnMainThread(() =>
                {
                    MessagingCenter.Send<GotGPSLocationMessage>(message, "GotGPSLocationMessage");
                });
                systemLocationManager.RemoveUpdates(this);
                lookingForGPSLocation = false;
            }
        }

        /// <summary>
        /// Provider and status callbacks are required by ILocationListener and do nothing here.
        /// </summary>
        public void OnProviderDisabled(string provider)
        {
        }

        public void OnProviderEnabled(string provider)
        {
        }


        public void OnStatusChanged(string provider, Availability status, Bundle extras)
        {
        }
    }
}
