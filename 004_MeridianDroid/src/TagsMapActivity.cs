/*
 * Shows an indoor map with live asset-tag markers, markers for friends sharing their location, and
 * walking directions. OnCreate builds the map fragment and places it in the layout container.
 * OnResume attaches the listeners and starts a tag stream; when location sharing is uploading, it
 * also starts a timer that polls friends every 5000 ms. OnPause detaches and stops all of these.
 * When a map finishes loading, MapEventListener_Loaded either zooms to a pending target or asks
 * for the current location, then builds a new tag stream for that map. Static values in
 * MeridianGlobals (ZoomToLocation, GetMapPlacemark, AssetTagList) carry targets in from other
 * screens and are cleared once used.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Util;
using Android.Views;
using Com.Sysanex.Meridian.Editor;
using Com.Sysanex.Meridian.Location;
using Com.Sysanex.Meridian.Locationsharing;
using Com.Sysanex.Meridian.Maps;
using Com.Sysanex.Meridian.Maps.Directions;
using Com.Sysanex.Meridian.Search;
using Com.Sysanex.Meridian.Tags;
using Meridian.Interfaces;
using Meridian.Models;
using Xamarin.Forms;
using Android.Runtime;
using Com.Sysanex.Meridian;
using Java.Util;
using Meridian.Service;
using Environment = System.Environment;

namespace Meridian.Droid
{
    /// <summary>
    /// Locale, orientation and screen-size changes are handled by the activity itself, so Android
    /// does not recreate it on rotation and the map fragment and tagMarkers stay in place.
    /// </summary>
    [Activity(Label = "Tags Map", ConfigurationChanges=(Android.Content.PM.ConfigChanges.Locale | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize))]
    public class TagsMapActivity : FragmentActivity, Com.Sysanex.Meridian.Maps.Directions.Directions.IDirectionsRequestListener, Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener, Com.Sysanex.Meridian.Tags.TagStream.IListener, Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListener, IUpdateMarker
    {
        private MapEventListener mapEventListener;
        private MarkerEventListener markerEventListener;
        private MapFragment mapFragment;
        private LocationRequest request;
        private LocationRequesListener lrl;
        private bool locationfound;
        /// <summary>
        /// Placemark name read from the launching intent in OnCreate and handed to the map event
        /// listener on every resume.
        /// </summary>
        private string pm;
        /// <summary>
        /// Set true while a directions session or request is active and false when it closes or is
        /// cancelled; while true, Lrl_Changed leaves the displayed map alone.
        /// </summary>
        private bool gettingDirections = false;
        /// <summary>
        /// Pending zoom target, consumed by MapEventListener_Loaded once the target map has loaded.
        /// </summary>
        public ILocation GotoSinglePlacemark;
        /// <summary>
        /// Makes Lrl_Changed switch the map to the user's floor at most once.
        /// </summary>
        private bool _locationSet;
        private string tag = "Northwind.Map";
        /// <summary>
        /// Request codes that OnActivityResult uses to tell the two search flows apart.
        /// </summary>
        public readonly static int PLACEMARK_PICKER_CODE = 42;
        public readonly static int PLACEMARK_SEARCHONLY_CODE = 44;
        /// <summary>
        /// Maps each beacon to the marker drawn for it; OnMarkerSelect and UpdateMarker search it
        /// in reverse, by marker reference.
        /// </summary>
        private Dictionary<TagBeacon, TagLocationMarker> tagMarkers = new Dictionary<TagBeacon, TagLocationMarker>();
        public List<TagInfo> TagsInfos;
        private int widthInDp;
        private int heightInDp;
        private float screenDensity;
        private AzureDataService azureService;
        private TagStream tagStream;
        private Timer friendsTimer;
        private TimerTask friendsTimerTask;
        /// <summary>
        /// Static, so the last friend list rendered is shared by every FriendTimerTask instance and
        /// outlives the activity; renderFriends compares each new list against it.
        /// </summary>
        private static List<Friend> friendsList = new List<Friend>();

        protected override async void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.meridian_shared_layout_map);
            ActionBar.SetTitle(Resource.String.Map);
            // The editor token and tag display are set on the shared SDK instance before the
            // fragment is built.
            Com.Sysanex.Meridian.Meridian.Shared.EditorToken = MeridianGlobals.EDITOR_TOKEN;
            Com.Sysanex.Meridian.Meridian.Shared.SetShowTags(true);

            var builder = new MapFragment.Builder()
                .SetMapKey(EditorKey.ForMap(MeridianGlobals.MAP_KEY, MeridianGlobals.APP_KEY));


            mapFragment = builder.Build();
            // The extra's key is a localized resource string, so the caller must use the same
            // resource to set it.
            pm = Intent.GetStringExtra(Resources.GetText(Resource.String.Placemark));

            var lsbs = new OnBackStackChangedListener(this);
            SupportFragmentManager.AddOnBackStackChangedListener(lsbs);

            var transaction = SupportFragmentManager.BeginTransaction();
            // A failed commit is only written to the console; mapFragment is still kept and used
            // by every later method.
            try {
                transaction.Replace(Resource.Id.container, mapFragment);
                transaction.Commit();
            }
            catch (Java.Lang.Exception e)
            {
                System.Console.WriteLine(e.Message);
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
            }
            //reset the state.
            if (tagStream != null)
            {
                tagStream.StopUpdatingTags();
            }
            tagMarkers.Clear();

            // Example: a 1080 px wide screen at density 3.0 gives widthInDp = 360.
            DisplayMetrics displayMetrics = Resources.DisplayMetrics;
            screenDensity = displayMetrics.Density;
            widthInDp = ConvertPixelsToDp(displayMetrics.WidthPixels);
            heightInDp = ConvertPixelsToDp(displayMetrics.HeightPixels);
        }

        /// <summary>
        /// Builds one Remove transaction from the markers of the beacons reported gone; beacons
        /// with no marker are skipped. The entries stay in tagMarkers, so a later update with the
        /// same name finds the old marker again.
        /// </summary>
        public void OnTagsRemoved(IList<TagBeacon> tags)
        {
            Transaction.Builder builder = new Transaction.Builder().SetType(Transaction.Type.Remove);
            foreach (TagBeacon tag in tags)
            {
                TagLocationMarker marker;
                if (tagMarkers.TryGetValue(tag, out marker) && marker != null)
                {
                    builder.AddMarker(marker);
                }
            }

            mapFragment.MapView.CommitTransaction(builder.Build());
        }

        /// <summary>
        /// Divides by the display density and truncates toward zero: 1000 px at density 2.625 gives
        /// 380.95, returned as 380.
        /// </summary>
        int ConvertPixelsToDp(float pixelValue)
        {
            var dp = (int)((pixelValue) / Resources.DisplayMetrics.Density);
            return dp;
        }


        /// <summary>
        /// Adds markers for newly seen tags and moves existing ones, then commits everything in one
        /// Update transaction; a failed commit is only logged.
        /// </summary>
        public async void OnTagsUpdated(IList<TagBeacon> tags)
        {

            Transaction.Builder builder = new Transaction.Builder().SetType(Transaction.Type.Update);

            foreach (TagBeacon tag in tags)
            {
                // The match is by tag name, not by beacon key, so a new TagBeacon object with a
                // known name reuses the existing marker.
                var tagMarkerVal = tagMarkers.Values.ToList().Find(item => item.Name == tag.Name);


                // An unknown tag gets a marker only when its name appears in AssetTagList. If no
                // entry matches, tagMarkerVal stays null and the tag is skipped.
                if (tagMarkerVal == null)
                {
                    //Look at the AssetTagList...
                    foreach (var iat in MeridianGlobals.AssetTagList)
                    {
                        if (iat.Name == tag.Name)
                        {

                            // Might be a little repetitive, but cannot be sure that 
                            // UpdateTags sets this value.

                            if (iat.TagDBInfo == null)
                            {
                                // Builds a default record from the beacon's live position; X and Y
                                // are formatted with the current culture, not the invariant one.
                                var iItem = new TagInfo()
                                {
                                    Name = tag.Name,
                                    Serviced = ServiceState.Serviced,
                                    X = tag.Location.Point.X.ToString(),
                                    Y = tag.Location.Point.Y.ToString(),
                                    MapRef = tag.Location.MapKey.Id
                                };
                                iat.TagDBInfo = iItem;
                            }
                            // Marker size is 60 dp converted to pixels: at density 2.0 this is 120
                            // px.
                            tagMarkerVal = new TagLocationMarker(this, tag, iat.TagDBInfo, Convert.ToInt32(60 * screenDensity));
                            // Collision is off and the zoom range runs from world to atom, so the
                            // marker is drawn at every zoom level even when it overlaps others.
                            tagMarkerVal.Collision = false;
                            tagMarkerVal.MinZoomLevel = MapInfo.ZoomLevel.ZoomLevelWorld;
                            tagMarkerVal.MaxZoomLevel = MapInfo.ZoomLevel.ZoomLevelAtom;
                            // Dictionary.Add throws if this beacon key is already present, so
                            // entries are added only on the branch where the name lookup failed.
                            tagMarkers.Add(tag, tagMarkerVal);
                            break;
                        }

                    }
                }
                else
                {
                    // Only the position changes; the marker's Info is not refreshed from the
                    // beacon.
                    PointF newPoint = tag.Location.Point;
                    tagMarkerVal.SetPosition(newPoint.X, newPoint.Y);
                }
                if (tagMarkerVal != null)
                {
                    builder.AddMarker(tagMarkerVal);
                }
            }
            try
            {
                mapFragment.MapView.CommitTransaction(builder.Build());
            }
            catch (Exception)
            {
                Log.Debug("Map Update", "Commit Failed");
            }
        }

        /// <summary>
        /// Inflates the search menu; its search_pm item is handled in OnOptionsItemSelected.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.searchmenu, menu);
           
            return base.OnPrepareOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == global::Android.Resource.Id.Home) //back button
            {
                OnBackPressed();
                return true;
            }
            if (item.ItemId == Resource.Id.search_pm)
            {
                // The search result comes back through OnActivityResult under
                // PLACEMARK_SEARCHONLY_CODE.
                StartActivityForResult(SearchActivity.CreateIntent(this, new EditorKey(MeridianGlobals.Project)), PLACEMARK_SEARCHONLY_CODE);
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        protected override void OnResume()
        {
            base.OnResume();

            // The listener is created once and reused; OnPause only clears its fragment and event
            // handler.
            if (mapEventListener == null)
            {
                mapEventListener = new MapEventListener(this);
            }

            // The fragment reference is set again here because OnPause set it to null.
            mapEventListener.mapFragment = mapFragment;
            mapEventListener.currentPlacemarkName = pm;
            // A zoom target from another screen switches the map key first; the Loaded handler
            // then zooms once the new map has loaded.
            if (MeridianGlobals.ZoomToLocation != null)
            {
                Log.Info(tag, "Setting MapLocation - GetMapLocation");
                GotoSinglePlacemark = MeridianGlobals.ZoomToLocation;
                mapFragment.MapView.MapKey = EditorKey.ForMap(MeridianGlobals.ZoomToLocation.MapRef, MeridianGlobals.APP_KEY);
            }
            mapFragment.SetMapEventListener(mapEventListener);
            mapFragment.SetDirectionsEventListener(this);
            // OnPause removes this handler, so each resume leaves exactly one subscription.
            mapEventListener.Loaded += MapEventListener_Loaded;
            if (LocationSharing.Shared().IsUploadingServiceRunning)
            {
                friendsTimer = new Timer();
                friendsTimerTask = new FriendTimerTask(mapFragment.MapView, this);
                // The first run is immediate (new Date()), then it repeats every 5000 ms on the
                // timer's own thread.
                friendsTimer.Schedule(friendsTimerTask, new Date(), 5000);
            }
            // A stream kept from an earlier resume is restarted; otherwise one is built for the
            // map key shown now.
            if(tagStream != null)
            {
                tagStream.StartUpdatingTags();
            }
            else
            {
                tagStream = new TagStream.Builder()
               .AddMapKey(mapFragment.MapView.MapKey)
               .SetListener(this)
               .Build();

                tagStream.StartUpdatingTags();
            }

            mapFragment.SetMarkerEventListener(this);
        }

        /// <summary>
        /// Builds a JSON beacon at (400, 400) on the current map and passes it through
        /// OnTagsUpdated. It gets a marker only if AssetTagList has an entry named "Test", because
        /// unknown names are otherwise skipped.
        /// </summary>
        private void AddTestTag()
        {
            var tag = new Org.Json.JSONObject();
            tag.Put("mac", "ff:ff:ff:ff:ff:ff");

            var editorData = new Org.Json.JSONObject();
            editorData.Put("name", "Test");
            editorData.Put("image_url", "");
            tag.Put("editor_data", editorData);

            var location = new Org.Json.JSONObject();
            location.Put("map_id", mapFragment.MapView.MapKey.Id);
            location.Put("location_id", MeridianGlobals.APP_KEY);
            location.Put("x", 400);
            location.Put("y", 400);

            var r = new Org.Json.JSONObject();
            r.Put("location", location);
            r.Put("timestamp", 1.0);
            r.Put("confidence", 0.5);

            var calcs = new Org.Json.JSONObject();
            calcs.Put("default", r);

            tag.Put("calculations", calcs);
            var tags = new List<TagBeacon>();
            TagBeacon b = TagBeacon.FromJSON(tag);
            tags.Add(b);
            OnTagsUpdated(tags);
        }

        /// <summary>
        /// The location request is cancelled and listeners are detached before the base call, so no
        /// callback reaches a paused activity. The friends timer is cancelled here too.
        /// </summary>
        protected override void OnPause()
        {
            if (request != null && request.IsRunning)
            {
                request.Cancel();
                request = null;
            }

            if (mapEventListener != null)
            {
                mapEventListener.mapFragment = null;
                mapEventListener.Loaded -= MapEventListener_Loaded;
                mapFragment.SetMapEventListener(null);
                mapFragment.SetDirectionsEventListener(null);
            }
            // The stream is stopped but kept, so OnResume can start it again.
            if (tagStream != null)
            {
                tagStream.StopUpdatingTags();
            }
            if (friendsTimer != null)
            {
                friendsTimer.Cancel();
                friendsTimer = null;
            }
            base.OnPause();
        }

        private void MapEventListener_Loaded(object sender, EventArgs e)
        {
            Log.Info(tag, "MapEventListener_Loaded");
            if (GotoSinglePlacemark != null)
            {
                // Asset tags are zoomed to by their stored X and Y, and the pending target is
                // then cleared.
                if (GotoSinglePlacemark is AssetTag)
                {
                    var tempTag = (AssetTag) GotoSinglePlacemark;
                    // Example: a map 1000 units wide gives a zoom size of 100, so a tag at (500,
                    // 300) gives the rectangle (400, 200, 600, 400).
                    var zoomSize = GetZoomSize();
                    float x = Convert.ToSingle(tempTag.X);
                    float y = Convert.ToSingle(tempTag.Y);
                    var zoomRect = new RectF((x - zoomSize), (y - zoomSize), (x + zoomSize), (y + zoomSize));
                    ZoomToRectangle(zoomRect);
                    GotoSinglePlacemark = null;
                    MeridianGlobals.ZoomToLocation = null;
                }
                else if (!string.IsNullOrEmpty(GotoSinglePlacemark.Name))
                {
                    foreach (var pm in mapFragment.MapView.Placemarks)
                    {
                        if (pm.Name == GotoSinglePlacemark.Name)
                        {
                            var zoomSize = GetZoomSize();
                            var zoomRect = GetZoomRect(pm, zoomSize);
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
                // With no zoom target, a current-location request starts; its result arrives in
                // Lrl_Changed, or in LrlOnNotFound when no location is found.
                lrl = new LocationRequesListener();
                lrl.Changed += Lrl_Changed;
                lrl.NotFound += LrlOnNotFound;


                if (mapFragment.MapView != null && mapFragment.MapView.AppKey != null)
                {
                    request = LocationRequest.RequestCurrentLocation(this,
                   mapFragment.MapView.AppKey, lrl);
                }
                else
                {
                    Log.Info(tag, "mapFragment.MapView or mapFragment.MapView.AppKey null");
                }
            }
            // Both branches leave one stream, freshly built for the map that just loaded; any
            // earlier stream is stopped first so updates from the old map stop.
            if (tagStream != null)
            {
                tagStream.StopUpdatingTags();

                tagStream = new TagStream.Builder()
                  .AddMapKey(mapFragment.MapView.MapKey)
                  .SetListener(this)
                  .Build();

                tagStream.StartUpdatingTags();
            }
            else
            {
                tagStream = new TagStream.Builder()
                    .AddMapKey(mapFragment.MapView.MapKey)
                    .SetListener(this)
                    .Build();

                tagStream.StartUpdatingTags();
            }

        }

        /// <summary>
        /// Returns a square with sides of 2 × size centred on the placemark: size 20 at (100, 50)
        /// gives (80, 30, 120, 70).
        /// </summary>
        private static RectF GetZoomRect(Placemark pm, float size)
        {
            return new Android.Graphics.RectF((pm.GetX() - size), (pm.GetY() - size), (pm.GetX() + size), (pm.GetY() + size));
        }

        /// <summary>
        /// Half the width of the zoom square: a tenth of the map width, e.g. 240 for a map 2400
        /// units wide. It falls back to 10 when map info is missing or reading it throws.
        /// </summary>
        private float GetZoomSize()
        {
            float size = 10;
     
            try
            {
                if (mapFragment.MapView != null & mapFragment.MapView.MapInfo != null)
                {
                    var w = (float)mapFragment.MapView.MapInfo.Width;
                    size = w / 10.0f;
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
        /// With no current location, directions can still start, to the pending placemark's point;
        /// directions are started only when a placemark is pending.
        /// </summary>
        private void LrlOnNotFound(object sender, LocationChangedEventArgs locationChangedEventArgs)
        {
            if (MeridianGlobals.GetMapPlacemark != null)
            {
                EditorKey PmMapKey = EditorKey.ForMap(MeridianGlobals.GetMapPlacemark.MapRef, MeridianGlobals.Project);
                EditorKey fromKey = new EditorKey(MeridianGlobals.GetMapPlacemark.MapRef);
                EditorKey appKey = new EditorKey(MeridianGlobals.APP_KEY);
                Log.Info(tag, "appKey " + appKey.ToString());
                // X and Y are parsed with the invariant culture, so "12.5" parses the same on any
                // device locale; a malformed string throws FormatException.
                var gotoPointF = new PointF(float.Parse(MeridianGlobals.GetMapPlacemark.X, CultureInfo.InvariantCulture.NumberFormat), float.Parse(MeridianGlobals.GetMapPlacemark.Y, CultureInfo.InvariantCulture.NumberFormat));
                Log.Info(tag, "gotoPointF " + gotoPointF.ToString());
                DirectionsDestination destination = DirectionsDestination.ForMapPoint(PmMapKey, gotoPointF);
                mapFragment.StartDirections(destination);
                // Clearing the target means these directions start only once.
                MeridianGlobals.GetMapPlacemark = null;
            }
        }

        /// <summary>
        /// Handles results from SearchActivity for the two request codes; only a
        /// DirectionsStartSearchResult extra is acted on.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (requestCode == PLACEMARK_PICKER_CODE)
            {
                if (resultCode == Result.Ok)
                {
                    // The destination is built from MeridianGlobals.GetMapPlacemark, not from the
                    // picked placemark, so GetMapPlacemark must be set when this result arrives.
                    if (data.GetSerializableExtra(SearchActivity.EXTRA_SEARCH_RESULT_KEY) is DirectionsStartSearchResult)
                    {
                        DirectionsStartSearchResult startResult = (DirectionsStartSearchResult)data.GetSerializableExtra(SearchActivity.EXTRA_SEARCH_RESULT_KEY);
                        Placemark pm = startResult.Placemark;
                        EditorKey PmMapKey = EditorKey.ForMap(MeridianGlobals.GetMapPlacemark.MapRef, MeridianGlobals.APP_KEY);
                        EditorKey fromKey = new EditorKey(MeridianGlobals.GetMapPlacemark.MapRef);
                        EditorKey appKey = new EditorKey(MeridianGlobals.Project);
                        Log.Info(tag, "appKey " + appKey.ToString());
                        var gotoPointF = new PointF(float.Parse(MeridianGlobals.GetMapPlacemark.X, CultureInfo.InvariantCulture.NumberFormat), float.Parse(MeridianGlobals.GetMapPlacemark.Y, CultureInfo.InvariantCulture.NumberFormat));
                        Log.Info(tag, "gotoPointF " + gotoPointF.ToString());

                        DirectionsDestination destination = DirectionsDestination.ForMapPoint(PmMapKey, gotoPointF);

                        mapFragment.StartDirections(destination);
                        MeridianGlobals.GetMapPlacemark = null;
                    }
                }
                else
                {
                    // A cancelled or failed pick drops the pending directions target.
                    MeridianGlobals.GetMapPlacemark = null;
                }
            }

            if (requestCode == PLACEMARK_SEARCHONLY_CODE)
            {
                if (resultCode == Result.Ok)
                {
                    if (data.GetSerializableExtra(SearchActivity.EXTRA_SEARCH_RESULT_KEY) is DirectionsStartSearchResult)
                    {
                        DirectionsStartSearchResult startResult = (DirectionsStartSearchResult)data.GetSerializableExtra(SearchActivity.EXTRA_SEARCH_RESULT_KEY);
                        Placemark pm = startResult.Placemark;

                        // Keys are compared by their string form. If the placemark is on the shown
                        // map, the view zooms straight to it with a half-size of 20. Otherwise the
                        // placemark becomes the pending target, and the map switch triggers
                        // Loaded, which zooms to it by name.
                        if (mapFragment.MapView.MapKey.ToString() == pm.Key.Parent.ToString())
                        {
                            var zoomRect = GetZoomRect(pm, 20);
                            ZoomToRectangle(zoomRect);
                        }
                        else
                        {
                            var loc = new SinglePlacemark() {Name =pm.Name};
                            GotoSinglePlacemark = loc;
                            mapFragment.MapView.MapKey = pm.Key.Parent;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Handles a location fix. With a directions target pending, it moves to the user's map and
        /// starts directions; otherwise it may move the map to the user's floor once.
        /// </summary>
        private async void Lrl_Changed(object sender, LocationChangedEventArgs e)
        {
            Log.Info(tag, "Lrl_Changed");
            if (e.NewLocation == null)
                return;
            locationfound = true;
            Log.Info(tag, "locationfound");
            MeridianLocation myLoc = e.NewLocation;
            if (MeridianGlobals.GetMapPlacemark != null)
            {
                // Unsubscribing first stops the coming map switch from re-entering
                // MapEventListener_Loaded, which would zoom again or start another location
                // request.
                mapEventListener.Loaded -= MapEventListener_Loaded;
                Log.Info(tag, "Getting Directions");
                mapFragment.MapView.MapKey = myLoc.MapKey;
                // The two waits, 1500 ms and 1000 ms, add up to 2.5 s between the map key change
                // and the start of directions.
                await Task.Delay(1500);
                mapFragment.SetDirectionsEventListener(this);

                await Task.Delay(1000);
                StartDirections(myLoc);
            }
            else if (!gettingDirections && (MeridianGlobals.ZoomToLocation == null & !_locationSet))
            {
                if (myLoc != null)
                {
                    if (myLoc.MapKey.Id != mapFragment.MapView.MapKey.Id)
                    {
                        Log.Info(tag, "Setting MapView");
                        mapFragment.MapView.MapKey = myLoc.MapKey;
                        _locationSet = true;
                    }
                }

            }
        }

        /// <summary>
        /// Builds a destination from the pending placemark and starts the fragment's directions UI,
        /// then clears the target. Here the destination map key uses APP_KEY, while LrlOnNotFound
        /// uses Project.
        /// </summary>
        private void StartDirections(MeridianLocation myLoc)
        {
            if (MeridianGlobals.GetMapPlacemark != null)
            {
                EditorKey PmMapKey = EditorKey.ForMap(MeridianGlobals.GetMapPlacemark.MapRef, MeridianGlobals.APP_KEY);
                EditorKey fromKey = new EditorKey(MeridianGlobals.GetMapPlacemark.MapRef);
                EditorKey appKey = new EditorKey(MeridianGlobals.APP_KEY);
                Log.Info(tag, "appKey " + appKey.ToString());
                var gotoPointF = new PointF(float.Parse(MeridianGlobals.GetMapPlacemark.X, CultureInfo.InvariantCulture.NumberFormat), float.Parse(MeridianGlobals.GetMapPlacemark.Y, CultureInfo.InvariantCulture.NumberFormat));
                Log.Info(tag, "gotoPointF " + gotoPointF.ToString());

                var destination = DirectionsDestination.ForMapPoint(PmMapKey, gotoPointF);
          
                mapFragment.StartDirections(destination);

                MeridianGlobals.GetMapPlacemark = null;

            }
        }

        /// <summary>
        /// Calculates a walking route from the user's map point to the destination; the outcome
        /// arrives through the OnDirectionsRequest* callbacks, and a null location sends no
        /// request.
        /// </summary>
        private void SetRoute(EditorKey appKey, DirectionsDestination dd, MeridianLocation myLoc)
        {

            if (myLoc != null)
            {

                var distance = new Directions.Builder()
                    .SetAppKey(appKey)
                    .SetSource(
                        DirectionsSource.ForMapPoint(
                            myLoc.MapKey,
                            myLoc.Point)
                    )
                    .SetDestination(dd)
                    .SetTransportType(TransportType.Walking)
                    .SetListener(this)
                    .Build();


                distance.Calculate();
            }
        }

        /// <summary>
        /// Same as the overload above, but the route starts from a placemark key instead of a map
        /// point.
        /// </summary>
        private void SetRoute(EditorKey appKey, DirectionsDestination dd, Placemark myLoc)
        {
            if (myLoc != null)
            {
                var distance = new Directions.Builder()
                    .SetAppKey(appKey)
                    .SetSource(
                        DirectionsSource.ForPlacemarkKey(
                            myLoc.Key)
                    )
                    .SetDestination(dd)
                    .SetTransportType(TransportType.Walking)
                    .SetListener(this)
                    .Build();


                distance.Calculate();
            }
        }

        /// <summary>
        /// Clearing the flag lets Lrl_Changed move the map again.
        /// </summary>
        public void OnDirectionsRequestCanceled()
        {
            gettingDirections = false;
        }

        /// <summary>
        /// The first route is shown; an empty response leaves the current route unchanged.
        /// </summary>
        public async void OnDirectionsRequestComplete(DirectionsResponse response)
        {
            if (response.Routes.Count > 0)
            {
                var route = response.Routes[0];
                mapFragment.MapView.Route = route;
            }
        }

        public void OnDirectionsRequestError(Java.Lang.Throwable p0)
        {
        }

        public void OnDirectionsRequestStart()
        {
            gettingDirections = true;
        }

        public bool OnDirectionsClick(Marker p0)
        {
            return false;
        }

        /// <summary>
        /// Closing directions clears the flag, so Lrl_Changed can move the map on later fixes.
        /// </summary>
        public bool OnDirectionsClosed()
        {
            gettingDirections = false;
            return true;
           
        }

        public bool OnDirectionsStart()
        {
            gettingDirections = true;

            return true;
        }

        public bool OnDirectionsError(Java.Lang.Throwable p0)
        {
            return true;
        }

        public void OnDirectionsReroute()
        {
        }

        public bool OnRouteStepIndexChange(int p0)
        {
            return true;
        }

        public void OnUseAccessiblePathsChange()
        {
        }

        /// <summary>
        /// The builder is disposed as soon as the marker is built, because of the using block.
        /// </summary>
        public Marker MarkerForPlacemark(Placemark p0)
        {
            using (var b = new PlacemarkMarker.Builder(this, p0))
            {
                return b.Build();
            }
        }

        /// <summary>
        /// Falls back to the fragment's own selected-marker behaviour.
        /// </summary>
        public Marker MarkerForSelectedMarker(Marker p0)
        {

            return mapFragment.MarkerForSelectedMarker(p0);
        }

        public bool OnCalloutClick(Marker p0)
        {
            
            return true;
        }

        public bool OnMarkerDeselect(Marker p0)
        {
            return false;
        }

        /// <summary>
        /// Tag markers open the detail dialog only when their beacon is found in tagMarkers by
        /// marker reference; every tag marker selection is reported handled (true), other markers
        /// are not.
        /// </summary>
        public bool OnMarkerSelect(Marker p0)
        {
            if (p0 is TagLocationMarker)
            {
                var temp = (TagLocationMarker)p0;

                TagBeacon selectedTagBeacon = tagMarkers.FirstOrDefault(item => item.Value == p0).Key;

                if (selectedTagBeacon != null)
                {
                    ShowDialog(p0, selectedTagBeacon);
                }
                return true;

            }
            return false;
        }

        /// <summary>
        /// Copies the marker's serviced state into matching AssetTagList entries. It then removes
        /// the marker from the map and re-commits every tracked marker, with the changed one
        /// swapped for a new marker built from the same beacon and Info.
        /// </summary>
        public void UpdateMarker(Marker p0)
        {
            TagLocationMarker tm = tagMarkers.FirstOrDefault(item => item.Value == p0).Value;

            var tempMarker = (TagLocationMarker)p0;

            foreach (var iat in MeridianGlobals.AssetTagList)
            {
                if (iat.Name == tempMarker.Name)
                {
                    // Assumes each matching AssetTagList entry already has TagDBInfo set.
                    iat.TagDBInfo.Serviced = tempMarker.Info.Serviced;
                }
            }

            // The Remove transaction holds the marker only if tagMarkers contains it; otherwise it
            // is committed empty.
            Transaction.Builder builderR = new Transaction.Builder().SetType(Transaction.Type.Remove);
            for (int i = 0; i < tagMarkers.Values.Count; i++)
            {
                // Look for the appropriate tag marker.
                if (tagMarkers.ElementAt(i).Value == tempMarker)
                {
                    TagLocationMarker marker = tempMarker;
                    builderR.AddMarker(marker);

                }
            }

            mapFragment.MapView.CommitTransaction(builderR.Build());

            Transaction.Builder builder = new Transaction.Builder().SetType(Transaction.Type.Update);
            for (int i = 0; i < tagMarkers.Values.Count; i++)
            {
                TagLocationMarker tempM2 = tagMarkers.ElementAt(i).Value;
                
                if (tempM2 == tempMarker)
                {

                    tempM2.Info.Serviced = tempMarker.Info.Serviced;
                    TagBeacon selectedTagBeacon = tagMarkers.FirstOrDefault(item => item.Value == p0).Key;

                    var tempM = new TagLocationMarker(this, selectedTagBeacon, tempMarker.Info, Convert.ToInt32(60 * screenDensity));

                    tempM.MinZoomLevel = MapInfo.ZoomLevel.ZoomLevelWorld;
                    tempM.MaxZoomLevel = MapInfo.ZoomLevel.ZoomLevelAtom;
                    tempM.Collision = false;
                    // The dictionary now points the beacon at the new marker, so later lookups by
                    // the old marker reference find nothing.
                    tagMarkers[selectedTagBeacon] = tempM;
                    builder.AddMarker(tempM);

                }
                else
                {
                    builder.AddMarker(tempM2);
                }
            }

            mapFragment.MapView.CommitTransaction(builder.Build());
        }

        /// <summary>
        /// Replaces any fragment tagged "dialog" and shows the tag dialog; adding to the back stack
        /// lets Back dismiss it.
        /// </summary>
        public void ShowDialog(Marker p0, TagBeacon tb)
        {
            Android.Support.V4.App.FragmentTransaction ft = SupportFragmentManager.BeginTransaction();
            Android.Support.V4.App.Fragment prev = SupportFragmentManager.FindFragmentByTag("dialog");
            if (prev != null)
            {
                ft.Remove(prev);
            }

            // Create and show the dialog.
            ft.AddToBackStack(null);
            Android.Support.V4.App.DialogFragment newFragment = new MyTagDialogFragment((TagLocationMarker)p0, tb, this);
            newFragment.Show(ft, "dialog_fragment");
        }

        /// <summary>
        /// Each timer tick asks location sharing for the friend list and draws the result;
        /// rendering is moved to the main thread with Device.BeginInvokeOnMainThread.
        /// </summary>
        public class FriendTimerTask : TimerTask
        {
            private MapView mapView;
            private LocationSharingCallback locationSharingCallback;
            List<LocationSharingMarker> friendsMarker = new List<LocationSharingMarker>();
            /// <summary>
            /// Markers keyed by friend key; the dictionary lives as long as this task instance,
            /// across ticks.
            /// </summary>
            Dictionary<String, Marker> friendMarkers = new Dictionary<string, Marker>();
            private readonly Context context;

            public FriendTimerTask(MapView mapView, Context context)
            {
                this.mapView = mapView;
                this.context = context;
            }

            public override void Run()
            {
                // A new callback is created on every tick, so handlers from earlier ticks do not
                // pile up on one object.
                locationSharingCallback = new LocationSharingCallback();

                locationSharingCallback.LocationSharingCallbackSuccess += (object o, SharingEventArgs s) =>
                {
                    // Items are copied into a typed JavaList<Friend> so renderFriends can use
                    // Friend members directly.
                    var javaList = s.SharingObject as JavaList;
                    if (javaList != null)
                    {
                        var javaRaw = new JavaList<Friend>();
                        foreach (Friend t1 in javaList)
                        {
                            javaRaw.Add(t1);
                        }
                        Device.BeginInvokeOnMainThread(() => renderFriends(javaRaw));
                    }
                };

                // A failed lookup is reported on the main thread through MessagingCenter, not
                // drawn on the map.
                locationSharingCallback.LocationSharingCallbackError += (object o, SharingEventArgs s) =>
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        MessagingCenter.Send(new LocationSharingFailureMessage()
                        {Message= "No Friends Found.",
                         Failure = LocationFailureEnum.TagNotFound}, 
                            MeridianMessages.LocationSharingReturnError);
                    });
                };

                LocationSharing.Shared().GetFriends(locationSharingCallback);
            }

            /// <summary>
            /// Compares the new friend list with the static friendsList, removes stale markers,
            /// adds new ones and moves known ones, then commits. Example: previous [A, B], new [B,
            /// C], all on this map: A's marker is removed, C gets a marker, B is moved, then B and
            /// C are committed and friendsList becomes [B, C].
            /// </summary>
            private void renderFriends(JavaList<Friend> friends)
            {
                // Clears the markers when the view, its key or the list is missing, then carries
                // on into the steps below.
                if (mapView == null || mapView.MapKey == null || friends == null)
                {
                    if (friendMarkers != null)
                    {
                        friendMarkers.Clear();
                    }
                }

                // A friend counts as gone when absent from the new list or no longer sharing on
                // this map; gone markers are removed with no animation.
                List<Friend> goneFriends = TagsMapActivity.friendsList.FindAll(item => !friends.Any(friend => item.Key == friend.Key) || !item.IsInSameMapAndSharing(mapView.MapKey));
                List<Marker> goneMarkers = new List<Marker>();
                foreach (Friend friend in goneFriends)
                {
                    if (friendMarkers.ContainsKey(friend.Key))
                    {
                        goneMarkers.Add(friendMarkers[friend.Key]);
                        friendMarkers.Remove(friend.Key);
                    }
                }
                if (goneMarkers.Count != 0)
                {
                    mapView.CommitTransaction(new Transaction.Builder().SetType(Transaction.Type.Remove).SetAnimationDuration(0).AddMarkers(goneMarkers).Build());
                }

                // Gone friends are also taken out of the new list, so they are neither drawn nor
                // kept in friendsList.
                foreach (Friend friend in goneFriends)
                {
                    friends.Remove(friend);
                }

                // New friends get markers only if no marker exists for their key and their
                // location's map id equals the shown map's.
                foreach (Friend friend in friends.ToList().FindAll(item => !friendMarkers.ContainsKey(item.Key) && item.IsInSameMapAndSharing(mapView.MapKey)))
                {
                    if (friend.Location.MapKey.Id.Equals(mapView.MapKey.Id))
                    {
                        friendMarkers.Add(friend.Key, new LocationSharingMarker(context, friend));
                    }
                }

                // Friends seen on the last tick are repositioned from their current location.
                foreach (Friend friend in friends.ToList().FindAll(item => TagsMapActivity.friendsList.Any(known => known.Key == item.Key) && item.IsInSameMapAndSharing(mapView.MapKey)))
                {
                    friendMarkers[friend.Key].SetPosition(Convert.ToSingle(friend.Location.GetX()), Convert.ToSingle(friend.Location.GetY()));
                }
                // All tracked markers are committed together with a 250 ms animation.
                if (friendMarkers.Count != 0)
                {
                    mapView.CommitTransaction(new Transaction.Builder().SetAnimationDuration(250).AddMarkers(friendMarkers.Values).Build());
                }
                // Saves this list as the baseline for the next tick.
                TagsMapActivity.friendsList = friends.ToList();
            }
        }
    }
}
