/*
 * Hosts an indoor map fragment and decides, each time the map reports it has loaded, whether to
 * zoom to a pending target or to ask for the device's current location. Pending work is passed in
 * through static MeridianGlobals fields: ZoomToLocation names a friend or placemark to zoom to,
 * and GetMapPlacemark is a destination for walking directions. Each of these is cleared once it
 * has been used. OnResume attaches the listeners and OnPause detaches them, so each Loaded handler
 * is subscribed once per resume. While the location-sharing upload service runs, a Java timer
 * polls for friends every five seconds and redraws their markers on the main thread. Search
 * results come back through OnActivityResult and either zoom within the current map or switch maps
 * and let the next load do the zoom.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Graphics;
using Android.Graphics.Drawables;

using Android.Runtime;
using Android.Support.V4.App;

using Com.Sysanex.Location;
using Android.Widget;
using Android.Views;
using Plugin.CurrentActivity;

using AndroidClassLibrary;
using Com.Sysanex.Meridian;
using Com.Sysanex.Meridian.Location;
using Com.Sysanex.Meridian.Maps;
using Com.Sysanex.Meridian.Maps.Directions;
using Com.Sysanex.Meridian.Editor;
using Com.Sysanex.Meridian.Search;
using Com.Sysanex.Meridian.Locationsharing;
using Com.Sysanex.Meridian.Locationsharing.Keys;
using Meridian.Models;
using Xamarin.Forms;
using FFImageLoading.Views;
using System.Net.Http;
using SDKClassLibrary;
using Meridian.Interfaces;
using Android.Util;
using Android.Locations;
using Placemark = Com.Sysanex.Meridian.Editor.Placemark;

namespace Meridian.Droid
{
    /// <summary>
    /// Declaring orientation and screen-size changes means rotation does not recreate the activity,
    /// so OnCreate, and the fragment transaction in it, runs once per instance rather than once per
    /// rotation.
    /// </summary>
    [Activity(Label = "Smart Space Map", ConfigurationChanges = global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.ScreenSize)]
    public class MapActivity : FragmentActivity, Directions.IDirectionsRequestListener, 
	    MapView.IDirectionsEventListener
    {
        /// <summary>
        /// Request code checked in OnActivityResult; an OK result carrying a
        /// DirectionsStartSearchResult starts directions to the pending GetMapPlacemark
        /// destination, and any other result code discards that destination.
        /// </summary>
        public static readonly int PLACEMARK_PICKER_CODE = 42;
        /// <summary>
        /// Request code used for the options-menu search; an OK result either zooms within the
        /// current map or switches to the placemark's map.
        /// </summary>
        public static readonly int PLACEMARK_SEARCHONLY_CODE = 44;
	    
        private string tag = "Dralavex.Map";

        /// <summary>
        /// Created on the first OnResume and reused after that; its mapFragment field is set on
        /// every resume and nulled in OnPause.
        /// </summary>
        private MapEventListener mel;
        private MapFragment mapFragment;
        /// <summary>
        /// Current-location request started from Mel_Loaded; OnPause cancels it if it is still
        /// running.
        /// </summary>
        private Com.Sysanex.Meridian.Location.LocationRequest request;
        /// <summary>
        /// Replaced with a new listener each time Mel_Loaded requests a location, and its Changed
        /// and NotFound events are wired to this activity.
        /// </summary>
        private LocationRequesListener lrl;
        /// <summary>
        /// Set to true once a non-null location arrives in Lrl_Changed.
        /// </summary>
        private bool locationfound;
        /// <summary>
        /// Placemark name read from the launching intent in OnCreate and handed to the map event
        /// listener on every resume.
        /// </summary>
        private string pm;
	    /// <summary>
	    /// True between a directions start callback and a cancel or close callback; while true,
	    /// Lrl_Changed does not move the map to the user's floor.
	    /// </summary>
	    private bool gettingDirections;
	    /// <summary>
	    /// Pending zoom target consumed by Mel_Loaded, which nulls it once the zoom succeeds. It is
	    /// set from MeridianGlobals.ZoomToLocation on resume, or from a search result that lies on
	    /// another map.
	    /// </summary>
	    public ILocation GotoSinglePlacemark;
	    /// <summary>
	    /// Makes the automatic switch to the user's current map happen at most once per activity
	    /// instance.
	    /// </summary>
	    private bool _locationSet = false;
	    
	    /// <summary>
	    /// Both are created in OnResume only when location sharing is uploading, and the timer is
	    /// cancelled and nulled in OnPause.
	    /// </summary>
	    private Java.Util.Timer friendsTimer;
        private Java.Util.TimerTask friendsTimerTask;
		/// <summary>
		/// Static, so it outlives both the activity and each timer task. It holds the friends from
		/// the last render and is the baseline that renderFriends compares against to find removed
		/// and updated friends.
		/// </summary>
		private static List<Friend> friendsList = new List<Friend>(); 

        /// <summary>
        /// Timer task that runs off the UI thread. Each run asks location sharing for friends and
        /// posts the result to the main thread for renderFriends, or sends a failure message if the
        /// request fails.
        /// </summary>
        public class FriendTimerTask : Java.Util.TimerTask
        {
            Com.Sysanex.Meridian.Maps.MapView mapView;
            List<LocationSharingMarker> friendsMarker = new List<LocationSharingMarker>();
            /// <summary>
            /// Markers currently on the map, keyed by friend Key. This dictionary belongs to one
            /// task instance, so each new task created on resume starts with it empty.
            /// </summary>
            Dictionary<string, Marker> friendMarkers = new Dictionary<string, Marker>();
            LocationSharingCallback locationSharingCallback;
            Context context;

            public FriendTimerTask(Com.Sysanex.Meridian.Maps.MapView mapView, Context context)
            {
                this.mapView = mapView;
                this.context = context;
            }

            public override void Run()
            {
                // A new callback object is made on every run, so handlers never pile up on one
                // shared callback.
                locationSharingCallback = new LocationSharingCallback();
                locationSharingCallback.LocationSharingCallbackSuccess += (o, i) =>
                {
                    // The success payload is expected to be a Java ArrayList of Friend objects;
                    // any other payload is ignored without rendering.
                    Java.Util.ArrayList args = i.SharingObject as Java.Util.ArrayList;
                    if (args != null)
                    {
                        JavaList<Friend> friendList = new JavaList<Friend>();

                        foreach (var item in args.ToEnumerable())
                        {
                            friendList.Add(((Friend)item));
                        }
                        // The map view is only changed on the main thread; the timer thread just
                        // builds the list.
                        Device.BeginInvokeOnMainThread(() => renderFriends(friendList));
                    }

                };
                locationSharingCallback.LocationSharingCallbackError += (o, i) =>
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // Failure is broadcast through MessagingCenter as a FriendsNotFound
                        // message, and nothing on the map changes.
                        MessagingCenter.Send(new LocationSharingFailureMessage() { Failure = global::Meridian.Models.LocationFailureEnum.FriendsNotFound, Message = "No Friends Found." }
                                    , MeridianMessages.LocationSharingReturnError);
                    });

                };

                LocationSharing.Shared().GetFriends(locationSharingCallback);
            }

            /// <summary>
            /// Compares the incoming friends with the static friendsList from the last render.
            /// Example: if the last list was A and B and the new list is B and C, all on this map
            /// and sharing, then A's marker is removed, a marker is created for C, B's marker is
            /// moved, and friendsList becomes B and C.
            /// </summary>
            void renderFriends(JavaList<Friend> friends)
            {
                // If the map or its key is not ready, or no list arrived, the marker dictionary is
                // emptied without a remove transaction and friendsList is left as it was.
                if (mapView == null || mapView.MapKey == null || friends == null)
                {
                    if (friendMarkers != null)
                    {
                        friendMarkers.Clear();
                    }
                    return;
                }

                // Removal candidates come from the previous list: friends missing from the new
                // list, or no longer sharing on the current map.
                List<Friend> removeAll = friendsList.FindAll(item =>
                {
                    return !friends.Any(friend => item.Key == friend.Key) || !item.IsInSameMapAndSharing(mapView.MapKey);
                });
                List<Marker> remove = new List<Marker>();

                foreach (var item in removeAll)
                {
                    if (friendMarkers.ContainsKey(item.Key))
                    {
                        remove.Add(friendMarkers[item.Key]);
                        friendMarkers.Remove(item.Key);
                    }
                }

                // A remove transaction is committed only when some marker was dropped; an
                // animation duration of 0 makes the removal immediate.
                if (remove.Count != 0)
                {
                    mapView.CommitTransaction(new Com.Sysanex.Meridian.Maps.Transaction.Builder()
                        .SetType(Com.Sysanex.Meridian.Maps.Transaction.Type.Remove)
                        .SetAnimationDuration(0)
                        .AddMarkers(remove)
                        .Build());
                }

                // Takes the removed friends out of the incoming list as well, before the add and
                // update passes read it.
                foreach (var item in removeAll)
                {
                    friends.Remove(item);
                }

                // adding new friends
                var addAll = friends.ToList().FindAll(item =>
                {
                    // A friend is added only if it has no marker yet and is sharing on the current
                    // map.
                    return !friendMarkers.ContainsKey(item.Key) && item.IsInSameMapAndSharing(mapView.MapKey);
                });

                foreach (var item in addAll)
                {
                    // A second check on the friend location's map id before the marker is created.
                    if (item.Location.MapKey.Id.Equals(mapView.MapKey.Id))
                    {
                        friendMarkers.Add(item.Key, new LocationSharingMarker(context, item));
                    }
                }

                // updating existing friends
                var updateAll = friends.ToList().FindAll(friend =>
                {
                    // Friends present in the previous render and still on this map have their
                    // existing marker moved to the new X and Y.
                    return friendsList.Any(item => item.Key == friend.Key) && friend.IsInSameMapAndSharing(mapView.MapKey);
                });

                foreach (var item in updateAll)
                {
                    friendMarkers[item.Key].SetPosition(Convert.ToSingle(item.Location.GetX()), Convert.ToSingle(item.Location.GetY()));
                }

                if (friendMarkers.Count != 0)
                {
                    // Commits every tracked marker, both new and moved, in one transaction with a
                    // 250 ms animation.
                    mapView.CommitTransaction(new Com.Sysanex.Meridian.Maps.Transaction.Builder()
                        .SetAnimationDuration(250)
                        .AddMarkers(friendMarkers.Values)
                        .Build());
                }

                // Saves a snapshot of the list as the baseline for the next tick.
                friendsList = friends.ToList();
            }
        }
	    
        /// <summary>
        /// Builds the map fragment for the global map and project and puts it into map_container.
        /// Listener wiring waits until OnResume.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.meridian_shared_layout_map);
                        
            var colourDrawable = new ColorDrawable(Android.Graphics.Color.White);
            ActionBar.SetBackgroundDrawable(colourDrawable);
            ActionBar.Title = Resources.GetString(Resource.String.Map);

            var mapKey = EditorKey.ForMap(MeridianGlobals.Map, MeridianGlobals.Project);

            var mapFragmentBuilder = new MapFragment.Builder().SetMapKey(mapKey);

            mapFragment = mapFragmentBuilder.Build();

            // The extra's key is itself a string resource, so the launcher must use the same
            // resource text when it sets the value.
            pm = this.Intent.GetStringExtra(Resources.GetText(Resource.String.Placemark));

            // The listener's constructor runs immediately and turns on the action bar's home and
            // up buttons.
            var listener = new OnBackStackChangedListener(this);
            SupportFragmentManager.AddOnBackStackChangedListener(listener);

            var trans = SupportFragmentManager.BeginTransaction();

            // Any failure to commit the fragment transaction is written to the console and
            // swallowed, which leaves the activity running without a map fragment.
            try
            {
                trans.Replace(Resource.Id.map_container, mapFragment);

                trans.Commit();
            }
            catch (Java.Lang.Exception e) {
                System.Console.WriteLine(e.Message);
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine(e.Message);
            }

        }
	    
	    public override bool OnCreateOptionsMenu(IMenu menu)
	    {
		    MenuInflater.Inflate(Resource.Menu.searchmenu, menu);
		    // The value returned comes from the base OnPrepareOptionsMenu call, not from
		    // OnCreateOptionsMenu.
		    return base.OnPrepareOptionsMenu(menu);
	    }
	    
	    public override bool OnOptionsItemSelected(IMenuItem item)
	    {

		    // The action bar's home/up button is handled the same as the back button.
		    if (item.ItemId == global::Android.Resource.Id.Home)
		    {
			    OnBackPressed();
			    return true;
		    }
		    if (item.ItemId == Resource.Id.search_pm)
		    {
			    // The search is scoped to the project key, and its result returns through
			    // OnActivityResult with PLACEMARK_SEARCHONLY_CODE.
			    EditorKey appKey = new EditorKey(MeridianGlobals.Project);
			    StartActivityForResult(SearchActivity.CreateIntent(this, appKey), PLACEMARK_SEARCHONLY_CODE);
			    return true;
		    }

		    return base.OnOptionsItemSelected(item);

	    }
        /// <summary>
        /// Re-attaches everything that OnPause detached. If a zoom target is pending, it also
        /// switches the map to that target's map first, so the following Loaded event triggers the
        /// zoom in Mel_Loaded.
        /// </summary>
        protected override void OnResume()
	    {

		    base.OnResume ();

            if (mel == null)
            {
                mel = new MapEventListener(this);      
            }
		    
            mel.mapFragment = mapFragment;
            mel.currentPlacemarkName = pm;

			if (MeridianGlobals.ZoomToLocation != null)
            {
                Android.Util.Log.Info(tag, "Setting MapLocation - GetMapLocation");
                GotoSinglePlacemark = MeridianGlobals.ZoomToLocation;
				
                var mapKey = EditorKey.ForMap(MeridianGlobals.ZoomToLocation.MapRef, MeridianGlobals.Project);
				
				// Changing the map key loads a different map; Mel_Loaded then looks for the
				// pending target on that map.
				mapFragment.MapView.MapKey = mapKey;
            }

            mapFragment.SetMapEventListener(mel);
            mapFragment.SetDirectionsEventListener(this);


			// OnPause unsubscribes this handler, so each resume leaves exactly one subscription.
			mel.Loaded += Mel_Loaded;
            
            // Friend polling runs only while location sharing is uploading. The first run starts
            // now and repeats every 5000 ms until OnPause cancels the timer.
            if (Com.Sysanex.Meridian.Locationsharing.LocationSharing.Shared().IsUploadingServiceRunning)
            {
                friendsTimer = new Java.Util.Timer();
                friendsTimerTask = new FriendTimerTask(mapFragment.MapView, this);
                friendsTimer.Schedule(friendsTimerTask, new Java.Util.Date(), 5000);
            }
			
	    }

        /// <summary>
        /// Stops background work and detaches the listeners before calling base.OnPause, so no
        /// location, friend or directions callback reaches the map fragment while the activity is
        /// paused.
        /// </summary>
        protected override void OnPause()
	    {
		    if (request != null && request.IsRunning) 
		    {
			    request.Cancel();
			    request = null;
		    }
		    if (friendsTimer != null)
		    {
			    friendsTimer.Cancel();
			    friendsTimer = null;
		    }
		    if( mel != null ) 
		    { 
                mel.mapFragment = null;
		    
			    mel.Loaded -= Mel_Loaded;
			    mapFragment.SetMapEventListener(null);
                mapFragment.SetDirectionsEventListener(null);
		    }
		    
		    base.OnPause();
	    }

		/// <summary>
		/// Handles the map-loaded event in one of three ways. A friend target is zoomed to by its
		/// coordinates. A named target is zoomed to by searching the map's placemarks. With no
		/// target, the current location is requested.
		/// </summary>
		private void Mel_Loaded(object sender, EventArgs e)
        {
            Log.Info(tag, "Mel_Loaded");

            if (GotoSinglePlacemark != null)
            {
                if (GotoSinglePlacemark is LocationSharingFriend)
                {
                    LocationSharingFriend friend = (LocationSharingFriend)GotoSinglePlacemark;

                    // The square is centred on the friend. Example: a map 2000 units wide gives a
                    // half-size of 200, so a friend at (500, 300) yields the rectangle (300, 100,
                    // 700, 500).
                    float zoomSize = GetZoomSize();
                    float X = Convert.ToSingle(friend.X);
                    float Y = Convert.ToSingle(friend.Y);

                    RectF zoomRect = new RectF(X - zoomSize, Y - zoomSize, X + zoomSize, Y + zoomSize);

                    ZoomToRectangle(zoomRect);
                    GotoSinglePlacemark = null;
                    MeridianGlobals.ZoomToLocation = null;
                   
                }
                else if (!String.IsNullOrEmpty(GotoSinglePlacemark.Name))
                {
                    // Linear scan that uses the first placemark with a matching name. If nothing
                    // matches, both pending fields stay set, so a later Loaded event on another
                    // map can try again.
                    foreach (Placemark pm in mapFragment.MapView.Placemarks)
                    {
                        if (pm.Name == GotoSinglePlacemark.Name)
                        {

                            float zoomSize = GetZoomSize();
                            RectF zoomRect = GetZoomRect(pm, zoomSize);

                            ZoomToRectangle(zoomRect);
                            GotoSinglePlacemark = null;
                            MeridianGlobals.ZoomToLocation = null;
                            break;
                        }
                    }
                }
            }
            else
            {
                // Without a zoom target, the activity falls back to locating the user; results
                // arrive through Lrl_Changed or LrlOnNotFound.
                lrl = new LocationRequesListener();
                lrl.Changed += Lrl_Changed;
                lrl.NotFound += LrlOnNotFound;

                // No request is made if the map view or its app key is not ready yet; the event is
                // only logged.
                if (mapFragment.MapView != null && mapFragment.MapView.AppKey != null)
                    request = Com.Sysanex.Meridian.Location.LocationRequest.RequestCurrentLocation(this, mapFragment.MapView.AppKey, lrl);
                else
                {
                    Log.Info(tag, "mapFragment.MapView or mapFragment.MapView.AppKey null");
                }

            }
        }

        /// <summary>
        /// Builds a square of side 2 times size centred on the placemark. Example: size 20 and a
        /// placemark at (100, 50) give the rectangle (80, 30, 120, 70).
        /// </summary>
        private static RectF GetZoomRect(Placemark pm, float size)
        {
            return new RectF(pm.GetX() - size, pm.GetY() - size, pm.GetX()  + size , pm.GetY()  + size);
        }

        /// <summary>
        /// Returns one tenth of the map width as the half-size of the zoom square, for example 150
        /// for a map 1500 units wide. It returns 10 when map info is missing or when reading it
        /// throws.
        /// </summary>
        private float GetZoomSize()
        {

            float size = 10;

            try
            {
                if (mapFragment.MapView != null & mapFragment.MapView.MapInfo != null)
                {
                    size = (float)mapFragment.MapView.MapInfo.Width / 10;
                }
            }
            catch (Java.Lang.Exception) 
            { 
                size = 10; 
            }
            catch (Exception) 
            { 
                size = 10;
            }

            return size;
        }

        private void ZoomToRectangle(RectF zoomRect)
        {
            mapFragment.MapView.ScrollToRect(zoomRect);
        }

        /// <summary>
        /// When the current location cannot be found, directions to any pending destination are
        /// started through the fragment with only a destination. The pending value is then cleared
        /// so it is used once.
        /// </summary>
        private void LrlOnNotFound(object sender, LocationChangedEventArgs locationChangedEventArgs)
        {

            if (MeridianGlobals.GetMapPlacemark != null)
            {

                var mapKey = EditorKey.ForMap(MeridianGlobals.GetMapPlacemark.MapRef, MeridianGlobals.Project);

                var goToMapKey = new EditorKey(MeridianGlobals.GetMapPlacemark.MapRef);
                var appKey = new EditorKey(MeridianGlobals.Project);

                Log.Info(tag, "appKey " + appKey.ToString());

                // X and Y are stored as strings and parsed with the invariant culture, so "12.5"
                // reads the same under every device locale; a non-numeric string throws
                // FormatException.
                PointF gotoPointF = new PointF(float.Parse(MeridianGlobals.GetMapPlacemark.X, CultureInfo.InvariantCulture.NumberFormat), float.Parse(MeridianGlobals.GetMapPlacemark.Y, CultureInfo.InvariantCulture.NumberFormat));

                Log.Info(tag, "gotoPointF " + gotoPointF.ToString());

                DirectionsDestination dd = DirectionsDestination.ForMapPoint(mapKey, gotoPointF);

                mapFragment.StartDirections(dd);

                MeridianGlobals.GetMapPlacemark = null;
            }
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (requestCode == PLACEMARK_PICKER_CODE)
            {

                if (resultCode == Result.Ok)
                {

                    // The search activity returns its result as a serializable extra under this
                    // fixed key, and the same key is read again in the search-only branch below.
                    var searchResult = data.GetSerializableExtra("meridian.SearchResultKey");

                    // Directions go to the pending destination, so there must be one.
                    if (searchResult is DirectionsStartSearchResult && MeridianGlobals.GetMapPlacemark != null)
                    {
                        DirectionsStartSearchResult para = (DirectionsStartSearchResult)data.GetSerializableExtra("meridian.SearchResultKey");
						

						var placemark = para.Placemark;

						var mapKey = EditorKey.ForMap(MeridianGlobals.GetMapPlacemark.MapRef, MeridianGlobals.Project);

                        var goToMapKey = new EditorKey(MeridianGlobals.GetMapPlacemark.MapRef);
                        var appKey = new EditorKey(MeridianGlobals.Project);

                        Log.Info(tag, "appKey " + appKey.ToString());

                        PointF gotoPointF = new PointF(float.Parse(MeridianGlobals.GetMapPlacemark.X, CultureInfo.InvariantCulture.NumberFormat), float.Parse(MeridianGlobals.GetMapPlacemark.Y, CultureInfo.InvariantCulture.NumberFormat));

                        Log.Info(tag, "gotoPointF " + gotoPointF.ToString());

                        DirectionsDestination dd = DirectionsDestination.ForMapPoint(mapKey, gotoPointF);

                        mapFragment.StartDirections(dd);

                        MeridianGlobals.GetMapPlacemark = null;

                    }
                }
                else
                {
                    // A cancelled or failed pick discards the pending destination, so later
                    // location callbacks do not start directions to it.
                    MeridianGlobals.GetMapPlacemark = null;
                }
            }
            if (requestCode == PLACEMARK_SEARCHONLY_CODE && resultCode == Result.Ok)
            {
                
                var searchResult = data.GetSerializableExtra("meridian.SearchResultKey");

                if (searchResult is DirectionsStartSearchResult)
                {
                    DirectionsStartSearchResult para = (DirectionsStartSearchResult)data.GetSerializableExtra("meridian.SearchResultKey");

                    var placemark = para.Placemark;
					
					// Map keys are compared by their string forms. If the placemark's parent is
					// the current map, the activity zooms with a half-size of 20 and stops.
					if( mapFragment.MapView.MapKey.ToString() == para.Placemark.Key.Parent.ToString())
					{
						RectF zoomrect = GetZoomRect(placemark, 20);
						ZoomToRectangle(zoomrect);
						return;
					}
                    // For a placemark on another map, only its name is kept as the pending target
                    // and the map is switched; Mel_Loaded then finds it by name once the new map
                    // has loaded.
                    SinglePlacemark sp = new SinglePlacemark();
                    sp.Name = para.Placemark.Name;
                    GotoSinglePlacemark = sp;
					
                    var mapKey = para.Placemark.Key.Parent;
					
                    mapFragment.MapView.MapKey = mapKey;

                }
	            
            }
        }
	    

		/// <summary>
		/// Runs when a location arrives. With a pending destination it moves to the user's map and
		/// starts directions. Otherwise it moves the map to the user's floor, at most once, unless
		/// directions are active or a zoom is pending.
		/// </summary>
		private async void Lrl_Changed(object sender, LocationChangedEventArgs e)
		{

			Log.Info(tag, "Lrl_Changed");
			
			if (e.NewLocation == null)
			{
				return;
			}

            locationfound = true;
			Log.Info(tag, "locationfound");

			
            MeridianLocation myLoc = e.NewLocation;
                    

			
			if(MeridianGlobals.GetMapPlacemark != null) 
			{


                // Unsubscribing first stops the upcoming map switch from running Mel_Loaded again,
                // which would start another location request.
                mel.Loaded -= Mel_Loaded;

				Log.Info(tag, "Getting Directions");
				
                mapFragment.MapView.MapKey = myLoc.MapKey;

                // Fixed pauses of 1500 ms and 1000 ms separate the map switch, the re-attached
                // directions listener and the directions call. Nothing here checks that the map
                // has actually finished loading.
                await Task.Delay(1500);

				mapFragment.SetDirectionsEventListener(this);

                await Task.Delay(1000);
                StartDirections(myLoc);
            }
            else
            {
                if (!gettingDirections && MeridianGlobals.ZoomToLocation == null && _locationSet == false)
                { 
                    // The map is changed only when the user is on a different map id than the one
                    // shown.
                    if (myLoc != null && myLoc.MapKey.Id != mapFragment.MapView.MapKey.Id)
                    {

                        Log.Info(tag, "Setting MapView");
                        mapFragment.MapView.MapKey = myLoc.MapKey;
                        _locationSet = true;

                    }
                }
            }


		}

        /// <summary>
        /// Starts directions to MeridianGlobals.GetMapPlacemark the same way LrlOnNotFound does,
        /// then clears the pending destination; the location argument plays no part in this.
        /// </summary>
        private void StartDirections(MeridianLocation myLoc)
        {
            if (MeridianGlobals.GetMapPlacemark != null)
            {
               

                var mapKey = EditorKey.ForMap(MeridianGlobals.GetMapPlacemark.MapRef, MeridianGlobals.Project);

                var goToMapKey = new EditorKey(MeridianGlobals.GetMapPlacemark.MapRef);
                var appKey = new EditorKey(MeridianGlobals.Project);

                Log.Info(tag, "appKey " + appKey.ToString());
                
                PointF gotoPointF = new PointF(float.Parse(MeridianGlobals.GetMapPlacemark.X,CultureInfo.InvariantCulture.NumberFormat), float.Parse(MeridianGlobals.GetMapPlacemark.Y, CultureInfo.InvariantCulture.NumberFormat));

                Log.Info(tag, "gotoPointF " + gotoPointF.ToString());

                DirectionsDestination dd = DirectionsDestination.ForMapPoint(mapKey, gotoPointF);

                mapFragment.StartDirections(dd);

                MeridianGlobals.GetMapPlacemark = null;
            }
        }

        /// <summary>
        /// Sets the route.
        /// </summary>
        /// <param name="appKey">App key.</param>
        /// <param name="dd">Destination</param>
        /// <param name="myLoc">My location.</param>
        private void SetRoute(EditorKey appKey, DirectionsDestination dd, MeridianLocation myLoc)
        {

            // Computes a walking route from the given location to the destination. The result
            // comes back through the OnDirectionsRequest callbacks below, and nothing happens when
            // myLoc is null.
            if (myLoc != null)
            {

                new Directions.Builder()
                .SetAppKey(appKey)
                .SetSource(DirectionsSource.ForMapPoint(myLoc.MapKey, myLoc.Point))
                .SetDestination(dd)
                .SetTransportType(TransportType.Walking)
                .SetListener(this)
                .Build()
                .Calculate();

            }

        }
        
		
		/// <summary>
		/// Same as the overload above, except the route starts from a placemark's key instead of a
		/// map point.
		/// </summary>
		private void SetRoute(EditorKey appKey, DirectionsDestination dd, Placemark myLoc)
        {

                if (myLoc != null)
                {

                    new Directions.Builder()
                    .SetAppKey(appKey)
                    .SetSource(DirectionsSource.ForPlacemarkKey(myLoc.Key))
                    .SetDestination(dd)
                    .SetTransportType(TransportType.Walking)
                    .SetListener(this)
                    .Build()
                    .Calculate();

                }
            
        }
	    
	    /// <summary>
	    /// DirectionsRequestListener
	    /// </summary>
	    public void OnDirectionsRequestCanceled()
	    {
		    // Clearing the flag lets Lrl_Changed move the map to the user's floor again.
		    gettingDirections = false;
	    }
	    
	    /// <summary>
	    /// DirectionsRequestListener
	    /// </summary>
	    /// <param name="response"></param>
	    public async void OnDirectionsRequestComplete(DirectionsResponse response)
	    {
		    // Only the first route is shown; a response with no routes leaves the map's current
		    // route in place.
		    if (response.Routes.Count > 0)
		    {
			    //Send these directions to the MapView!
			    Route route = response.Routes[0];
			    mapFragment.MapView.Route = route;
		    }
	    }
        
	    /// <summary>
	    /// DirectionsRequestListener
	    /// </summary>
	    public void OnDirectionsRequestStart()
	    {
		    // Set on both the request-start and directions-start callbacks, so either path blocks
		    // the automatic map switch in Lrl_Changed.
		    gettingDirections = true;
	    }

	    /// <summary>
	    /// DirectionsRequestListener
	    /// </summary>
	    /// <param name="p0"></param>
	    public void OnDirectionsRequestError(Java.Lang.Throwable p0)
	    {
	    }
	    
	    /// <summary>
	    /// DirectionsEventListener
	    /// </summary>
	    /// <param name="p0"></param>
	    public bool OnDirectionsClick(Com.Sysanex.Meridian.Maps.Marker p0)
	    {
		    // Returns false and does nothing else.
		    return false;
	    }

	    /// <summary>
	    /// DirectionsEventListener
	    /// </summary>
	    /// <returns></returns>
	    public bool OnDirectionsClosed()
	    {
		    // Closing directions clears the flag, the same as a cancelled request.
		    gettingDirections = false;
		    return true;
	    }

	    /// <summary>
	    /// DirectionsEventListener
	    /// </summary>
	    /// <returns></returns>
	    public bool OnDirectionsStart()
	    {
		    gettingDirections = true;
		    return true;
	    }

	    /// <summary>
	    /// DirectionsEventListener
	    /// </summary>
	    /// <param name="p0"></param>
	    /// <returns></returns>
	    public bool OnDirectionsError(Java.Lang.Throwable p0)
	    {
		    // Errors are not handled here; the method returns true.
		    return true;
	    }

	    /// <summary>
	    /// DirectionsEventListener
	    /// </summary>
	    public void OnDirectionsReroute()
	    {
	    }

	    /// <summary>
	    /// DirectionsEventListener
	    /// </summary>
	    /// <param name="p0"></param>
	    /// <returns></returns>
	    public bool OnRouteStepIndexChange(int p0)
	    {
		    // Step changes are not tracked; the method returns true.
		    return true;
	    }

	    /// <summary>
	    /// DirectionsEventListener
	    /// </summary>
	    public void OnUseAccessiblePathsChange()
	    {
	    }
    }
    
    /// <summary>
    /// Marker placed at a random point inside the map bounds. Its bitmap is decoded from the rect1
    /// drawable every time the property is read.
    /// </summary>
    public class RandMarker : Marker
    {
        Context appContext;
        
        public override Bitmap Bitmap
        {
            get { return BitmapFactory.DecodeResource(appContext.Resources, Resource.Drawable.rect1);}
        }

        /// <summary>
        /// Random.Next(n) returns a value from 0 to n minus 1, so a map 800 wide gives an x from 0
        /// to 799. A width below 1 truncates to 0, and Next(0) returns 0.
        /// </summary>
        public RandMarker(Context context, Com.Sysanex.Meridian.Maps.MapInfo mapInfo, Random random)
            : base(random.Next((int)mapInfo.Width), random.Next((int)mapInfo.Height))
        {
            // Holds the application context, not the passed context, so the marker does not keep
            // an activity alive.
            appContext = context.ApplicationContext;

            Weight = 1.1f;
        }
    }
    
    public class OnBackStackChangedListener : Java.Lang.Object, Android.Support.V4.App.FragmentManager.IOnBackStackChangedListener
    {
        /// <summary>
        /// Runs once, when OnCreate creates the listener. Both branches enable the home and up
        /// buttons, so the action bar ends up the same whether or not the back stack has entries.
        /// </summary>
        public OnBackStackChangedListener(FragmentActivity context)
        {
            // if there is anything in the back stack - we have a fragment to leave
            if (context.SupportFragmentManager.BackStackEntryCount > 0)
            {
                context.ActionBar.SetHomeButtonEnabled(true);
                context.ActionBar.SetDisplayHomeAsUpEnabled(true);

            }
            else
            {
                context.ActionBar.SetDisplayHomeAsUpEnabled(true);
                context.ActionBar.SetHomeButtonEnabled(true);
            }
        }

        /// <summary>
        /// Empty, so later changes to the back stack do not change the action bar.
        /// </summary>
        public void OnBackStackChanged()
        {
        }
    }
}
