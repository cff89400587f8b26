/*
 * Renders the Xamarin.Forms MeridianMapView on Android by placing a MapFragment, built for the map
 * GetCurrentMap picks, in a FrameLayout inside an inflated layout. Attaching runs SetCurrentMap
 * and DoAttached, which register this renderer as map, marker and directions listener and
 * subscribe to MessagingCenter requests. Detaching runs DoDisappearing, which cancels timers,
 * requests and streams and removes the fragment. After a render, MapEventListener_Loaded zooms to
 * a pending target or requests the user's location, then starts friend and asset tag updates.
 * MeridianGlobals.GetMapPlacemark and ZoomToLocation hold pending directions and zoom targets, and
 * each is set to null once it is handled.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Sysanex.Meridian;
using Com.Sysanex.Meridian.Editor;
using Com.Sysanex.Meridian.Location;
using Com.Sysanex.Meridian.Locationsharing;
using Com.Sysanex.Meridian.Maps;
using Com.Sysanex.Meridian.Maps.Directions;
using Com.Sysanex.Meridian.Maps.Levelpicker;
using Com.Sysanex.Meridian.Search;
using Com.Sysanex.Meridian.Tags;
using Com.Wellevia.Hermosa.Api.Response;
using Java.Util;
using Meridian.Droid;
using Meridian.Droid.Helpers;
using Meridian.Droid.Interfaces;
using Meridian.Interfaces;
using Meridian.Models;
using Meridian.Service;
using Org.Json;
using Plugin.CurrentActivity;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Android.Graphics.Color;
using JavaLangException = Java.Lang.Exception;
using ListView = Android.Widget.ListView;
using ProgressBar = Android.Widget.ProgressBar;
using RelativeLayout = Android.Widget.RelativeLayout;
using View = Android.Views.View;

[assembly: ExportRenderer(typeof(Meridian.MeridianMapView), typeof(MapViewRenderer))]
namespace Meridian.Droid
{
    /// <summary>
    /// The renderer is its own listener for map, marker, directions, search, tag stream and menu
    /// events, so every callback from the fragment, the search query and the tag stream lands on
    /// the same instance and shares its fields. Because the fragment and its listeners are
    /// registered in DoAttached and cleared in DoDisappearing, callbacks only arrive between an
    /// attach and the next detach. The spinner in activityIndicator is looked up in DoAttached, so
    /// the callbacks that show or hide it expect DoAttached to have run first.
    /// </summary>
    public class MapViewRenderer :
        Xamarin.Forms.Platform.Android.AppCompat.ViewRenderer<ContentView, View>,
        MapView.IDirectionsEventListener,
        TagStream.IListener,
        MapView.IMarkerEventListener,
        IUpdateMarker,
        Search.ISearchListener,
        Android.Support.V7.Widget.SearchView.IOnQueryTextListener,
        Directions.IDirectionsRequestListener,
        Android.Widget.SearchView.IOnQueryTextListener,
        IMenuItemOnMenuItemClickListener,
        AdapterView.IOnItemClickListener,
        MapView.IMapEventListener
    {
        /// <summary>
        /// Request code that SearchLocationRequestListener.OnActivityResult compares against; an OK
        /// result carrying a DirectionsStartSearchResult starts directions toward
        /// MeridianGlobals.GetMapPlacemark, and any other result code clears that pending
        /// placemark.
        /// </summary>
        public static readonly int PLACEMARK_PICKER_CODE = 42;
        /// <summary>
        /// Search-only request code; an OK result carrying a DirectionsStartSearchResult zooms to
        /// its placemark, switching to the placemark's map first when it lies on another map.
        /// </summary>
        public static readonly int PLACEMARK_SEARCHONLY_CODE = 44;
        /// <summary>
        /// Set to false by the first OnTagsUpdated call, so only the first tag batch shows the
        /// spinner before the markers are committed.
        /// </summary>
        bool firstTime = true;
        bool mapShown = false;
        MarkerEventListener markerEventListener;
        MapFragment mapFragment;
        string tag = "Map";
        /// <summary>
        /// Map id remembered by GetCurrentMap: the ZoomToLocation branch stores it, and the next
        /// call without a zoom target returns that map once and clears it.
        /// </summary>
        string currentMapID = null;
        /// <summary>
        /// Backing list handed to the SearchAdapter; UpdateSearchResults clears it, OnSearchResult
        /// appends to it, and the list click handlers index it by position.
        /// </summary>
        List<SearchResult> results = new List<SearchResult>();
        /// <summary>
        /// Location request started by MapEventListener_Loaded; DoDisappearing cancels it only
        /// while it is still running.
        /// </summary>
        LocationRequest request;
        /// <summary>
        /// Location request started for each directions request; a new request replaces the field,
        /// and DoDisappearing cancels the current one if it is running.
        /// </summary>
        LocationRequest lrq;
        LocationRequesListener lrl;
        bool locationfound = false;
        string pm;
        /// <summary>
        /// True between a directions start and its cancel or close; while it is set, Lrl_Changed
        /// does not move the map to the user's map.
        /// </summary>
        bool gettingDirections = false;
        /// <summary>
        /// Pending zoom target. MapEventListener_Loaded checks it before asking for a location, and
        /// ZoomLocation sets it back to null once it finds and zooms to the target.
        /// </summary>
        public ILocation GotoSinglePlacemark;

        /// <summary>
        /// Set once the first location has chosen the map. After that, Lrl_Changed no longer
        /// switches maps and MapEventListener_Loaded no longer shows the spinner while it waits for
        /// a location.
        /// </summary>
        bool _locationSet = false;
        public string currentPlacemarkName;
        /// <summary>
        /// Guard so that OnMarkerSelect ignores a second selection while one is being handled.
        /// OnMarkerDeselect and DoAttached reset it, and the placemark path also resets it after a
        /// short delay.
        /// </summary>
        bool _markerTapped = false;
        /// <summary>
        /// The last tag marker the user selected; DoAttached passes it to UpdateMarker when
        /// MeridianGlobals.TagsUpdate is set, so an edit made on the detail page shows on the map.
        /// </summary>
        private TagLocationMarker currentMarker;
        public List<TagInfo> TagsInfos;

        private int widthInDp, heightInDp;
        /// <summary>
        /// One marker per asset beacon. OnTagsRemoved looks entries up by beacon, while
        /// OnTagsUpdated finds existing markers by the beacon's Name.
        /// </summary>
        Dictionary<TagBeacon, TagLocationMarker> tagMarkers = new Dictionary<TagBeacon, TagLocationMarker>();
        public bool ShowPlacemarks = true;

        /// <summary>
        /// Friends drawn by the last renderFriends call. Because it is static, it survives renderer
        /// instances, and the next render diffs against it to find removed and updated friends.
        /// </summary>
        static List<Friend> friendsList = new List<Friend>();

        public bool ShowFriends;
        public bool ShowAssets;
        /// <summary>
        /// Display density used to size tag markers at 60 dp; for example, a density of 2.0 gives
        /// Convert.ToInt32(60 * 2.0) = 120 pixels.
        /// </summary>
        private float screenDensity;
        public bool UseNativeMapPicker = true;

        private AzureDataService azureService;

        MeridianMapView meridianMapView;

        public bool appearing = false;

        Search searchQuery;
        public ProgressBar activityIndicator;
        public SearchAdapter<SearchResult> adapter;
        ListView searchList;
        ImageView closeButton;
        IMenuItem searchButton;
        Android.Support.V7.Widget.SearchView.SearchAutoComplete et;
        IMenuItem search;
        Android.Widget.SearchView searchView;
        Spinner spinnerView;
        /// <summary>
        /// Set around ClearSearch when the search view closes, so that clearing the query text does
        /// not start a new search through OnQueryTextChange.
        /// </summary>
        bool cancelling;
        AlertDialog multichoiceDialog;
        MultiSelectArrayAdapter msaa;
        Java.Util.Timer friendsTimer;
        FriendTimerTask friendsTimerTask;
        /// <summary>
        /// After each render, FriendTimerTask stores its own marker dictionary here by reference,
        /// so RemoveTagMarkers can take friend markers off the map and clearing this also clears
        /// the task's dictionary.
        /// </summary>
        static Dictionary<string, Marker> friendMarkerOn;
        FormsAppCompatActivity activity;
        View _view;
        Directions directions;
        LocationSharingMarker currentSelectedFriendMarker;
        /// <summary>
        /// Makes sure the click handler on the level picker image is added only once, even though
        /// DoAttached runs on every attach.
        /// </summary>
        bool levelPickerClickHooked;
        /// <summary>
        /// Built in OnElementChanged and kept so that DoAttached can subscribe it again after
        /// DoDisappearing has unsubscribed it.
        /// </summary>
        Action<SwitchLocationUpdateInfo> switchLocationUpdatesHandler;

        public MapViewRenderer(Context context) : base(context)
        {
        }

        /// <summary>
        /// Called when the map has rendered. It first hides placemarks named in HidePlacemarkList,
        /// removes every marker when ShowPlacemarks is false, and adds area polygons for the shown
        /// map, logging any exception. The first render after DoAttached then only clears the
        /// appearing flag. Later renders run MapEventListener_Loaded, hide the spinner unless a
        /// directions target is pending, and clear tag and friend markers.
        /// </summary>
        public void OnMapRenderFinish()
        {
            try
            {
                if (MeridianGlobals.HidePlacemarkList != null)
                {
                    foreach (var pml in MeridianGlobals.HidePlacemarkList)
                    {
                        foreach (var marker in mapFragment.MapView.AllMarkers)
                        {
                            // The name match ignores case, and each matching marker is removed in
                            // its own transaction.
                            if (marker is PlacemarkMarker && ((PlacemarkMarker)marker).Name.Equals(pml.Name, StringComparison.OrdinalIgnoreCase)) // marker is PlacemarkMarker
                            {
                                mapFragment.MapView.CommitTransaction(new Transaction.Builder().SetType(Transaction.Type.Remove).AddMarker(marker).Build());
                            }
                        }
                    }
                }

                if (ShowPlacemarks == false)
                {
                    // This removes every marker the map holds at this point, including any added
                    // before the render finished.
                    mapFragment.MapView.CommitTransaction(new Transaction.Builder().SetType(Transaction.Type.Remove).AddMarkers(mapFragment.MapView.AllMarkers).Build());
                }

                // Only placemarks whose MapRef equals the id of the map being shown get an area
                // polygon.
                if (MeridianGlobals.ShowAreas && RestService._meridianPlacemarks != null)
                {
                    var areaMarkers = new List<Marker>();
                    foreach (var pm in RestService._meridianPlacemarks)
                    {
                        if (pm.Area != null && mapFragment.MapView.MapInfo.Key.Id == pm.MapRef)
                        {
                            // Area is a flat comma-separated list of x,y pairs, and empty entries
                            // are dropped; for example, "10,20,30,40" gives the points (10,20) and
                            // (30,40). An odd count indexes past the end, and the catch below logs
                            // the error and skips the remaining hide and area steps.
                            string[] parts = pm.Area.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            List<PointF> points = new List<PointF>();

                            for (int i = 0; i < parts.Length; i = i + 2)
                            {
                                // Convert.ToSingle uses the invariant culture, so "1.5" is read
                                // as 1.5 in every locale.
                                PointF point = new PointF(Convert.ToSingle(parts[i], CultureInfo.InvariantCulture), Convert.ToSingle(parts[i + 1], CultureInfo.InvariantCulture));
                                points.Add(point);
                            }
                            var pgm = new PolygonMarker(Context, mapFragment.MapView.MapInfo, pm, points);
                            pgm.Name = pm.Name;
                            // The zoom range runs from the world level to the atom level, so the
                            // polygon is drawn at every zoom.
                            pgm.MaxZoomLevel = MapInfo.ZoomLevel.ZoomLevelAtom;
                            pgm.MinZoomLevel = MapInfo.ZoomLevel.ZoomLevelWorld;
                            pgm.Collision = false;
                            areaMarkers.Add(pgm);
                        }
                    }
                    // The transaction is committed only if at least one area was built, and it
                    // adds all polygons together with a 500 ms animation.
                    if (areaMarkers.Count > 0)
                    {
                        mapFragment.MapView.CommitTransaction(new Transaction.Builder().SetAnimationDuration(500).AddMarkers(areaMarkers).Build());
                    }
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e);
            }

            // DoAttached sets appearing to true. The first render after that consumes the flag and
            // stops here, so the load steps below run only on later renders.
            if (appearing)
            {
                appearing = false;
                return;
            }

            // When a directions placemark is pending, the spinner stays visible because the
            // directions flow hides it when it finishes.
            MapEventListener_Loaded(this, EventArgs.Empty);
            if (MeridianGlobals.GetMapPlacemark == null)
            {
                activityIndicator.Visibility = ViewStates.Invisible;
            }
            RemoveTagMarkers();
        }

        /// <summary>
        /// Takes tag markers and then friend markers off the map in two remove transactions. Each
        /// dictionary is cleared in a finally block, so it ends up empty even if its commit throws.
        /// </summary>
        void RemoveTagMarkers()
        {
            if (tagMarkers != null)
            {
                try
                {
                    if (tagMarkers.Count > 0)
                    {
                        var tagbuilder = new Transaction.Builder().SetType(Transaction.Type.Remove);
                        foreach (TagLocationMarker marker in tagMarkers.Values)
                        {
                            tagbuilder.AddMarker(marker);
                        }
                        mapFragment.MapView.CommitTransaction(tagbuilder.Build());

                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
                finally
                {
                    tagMarkers?.Clear();
                }
            }

            try
            {
                // Friend markers are removed only when the project uses location sharing;
                // friendMarkerOn is filled only after a friend render.
                if (MeridianGlobals.CurrentProject.UsesLocationSharing && friendMarkerOn != null)
                {
                    if (friendMarkerOn.Count > 0)
                    {
                        var friendbuilder = new Transaction.Builder().SetType(Transaction.Type.Remove);
                        foreach (var marker in friendMarkerOn.Values)
                        {
                            friendbuilder.AddMarker(marker);
                        }
                        mapFragment.MapView.CommitTransaction(friendbuilder.Build());
                    }

                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
            finally
            {
                friendMarkerOn?.Clear();
            }
        }

        public void OnMapTransformChange(Matrix p0)
        {

        }

        /// <summary>
        /// Starts directions to every placemark whose name equals currentPlacemarkName, so several
        /// placemarks with that name each start directions. Nothing happens before the fragment
        /// exists.
        /// </summary>
        public void OnPlacemarksLoadFinish()
        {
            if (mapFragment == null)
            {
                return;
            }
            foreach (var p in mapFragment.MapView.Placemarks)
            {
                if (p.Name == currentPlacemarkName)
                {
                    mapFragment.StartDirections(DirectionsDestination.ForPlacemarkKey(p.Key));
                }
            }
        }

        public bool OnLocationButtonClick()
        {
            return false;
        }

        public void OnOrientationUpdated(MeridianOrientation p0)
        {
        }

        /// <summary>
        /// Runs the load steps in order: zoom to a pending target or request the user's location,
        /// start the friend timer, restart the tag stream, refresh the label, apply brand colours,
        /// hook the level picker buttons, and announce the shown map.
        /// </summary>
        void MapEventListener_Loaded(object sender, System.EventArgs e)
        {
            mapFragment.MapView.SetShowsUserLocation(true);
            Android.Util.Log.Info(tag, "MapEventListener_Loaded");

            // A pending zoom target takes priority, and no location request is made in that case.
            if (GotoSinglePlacemark != null)
            {
                ZoomLocation();
            }
            else
            {
                if (!_locationSet)
                {
                    Device.BeginInvokeOnMainThread(() => activityIndicator.Visibility = ViewStates.Visible);
                }

                // A fresh listener is created on each load; its events go to Lrl_Changed and
                // LrlOnNotFound, which DoDisappearing detaches again.
                lrl = new LocationRequesListener();
                lrl.Changed += Lrl_Changed;
                lrl.NotFound += LrlOnNotFound;

                if (mapFragment.MapView != null && mapFragment.MapView.AppKey != null)
                {
                    // Without a MapView or app key no location request is made, and the spinner
                    // shown above stays until another step hides it.
                    request = LocationRequest.RequestCurrentLocation(Context, mapFragment.MapView.AppKey, lrl);
                }
                else
                {
                    Android.Util.Log.Info(tag, "mapFragment.MapView or mapFragment.MapView.AppKey null");
                }
            }

            // The friend timer runs only when the project uses location sharing, ShowFriends is
            // set, and the upload service is running. new Date() is the current time, so the first
            // run happens at once and then every 5000 ms. An existing task is kept and only
            // pointed at the current MapView.
            if (MeridianGlobals.CurrentProject.UsesLocationSharing && ShowFriends && LocationSharing.Shared().IsUploadingServiceRunning)
            {
                // Initialize friend function
                System.Diagnostics.Debug.WriteLine("FriendsTimer Initializing");
                if (friendsTimerTask == null)
                {
                    friendsTimerTask = new FriendTimerTask(mapFragment.MapView, Context);
                    friendsTimerTask.CurrentLocation = CurrentLocation;
                }
                else
                {
                    friendsTimerTask.mapView = mapFragment.MapView;
                }
                if (friendsTimer == null)
                {
                    friendsTimer = new Java.Util.Timer();
                    friendsTimer.Schedule(friendsTimerTask, new Date(), 5000);
                    System.Diagnostics.Debug.WriteLine("FriendsTimer Scheduled");
                }
            }

            // An existing stream is restarted for the current map key, so after a map change tags
            // come from the new map. A new stream is created only for ShowAssets with a non-empty
            // editor token.
            if (tagStream != null)
            {
                tagStream.StopUpdatingTags();
                tagStream = new TagStream.Builder().AddMapKey(mapFragment.MapView.MapKey).SetListener(this).Build();
                tagStream.StartUpdatingTags();
            }
            else
            {
                if (ShowAssets && string.IsNullOrEmpty(MeridianGlobals.EDITOR_TOKEN) == false)
                {
                    tagStream = new TagStream.Builder().AddMapKey(mapFragment.MapView.MapKey).SetListener(this).Build();
                    tagStream.StartUpdatingTags();
                }
            }

            RefreshMapLabel();

            // Color.ParseColor throws on a malformed colour string. The catch then logs it and
            // skips the rest of the colour steps in this block.
            try
            {
                if (!string.IsNullOrEmpty(MeridianGlobals.CurrentProject.MapAccentColor))
                {
                    SetMapAccents(Color.ParseColor(MeridianGlobals.CurrentProject.MapAccentColor));
                }

                if (!string.IsNullOrEmpty(MeridianGlobals.CurrentProject.BrandColor))
                {
                    if (Build.VERSION.SdkInt < BuildVersionCodes.Lollipop)
                    {
                        // Instead, we manually need to wrap the Drawable and apply the tint			
                        Android.Graphics.Drawables.Drawable wrapDrawable = Android.Support.V4.Graphics.Drawable.DrawableCompat.Wrap(activityIndicator.IndeterminateDrawable);
                        Android.Support.V4.Graphics.Drawable.DrawableCompat.SetTint(wrapDrawable, Color.ParseColor(MeridianGlobals.CurrentProject.BrandColor));
                        activityIndicator.IndeterminateDrawable = (Android.Graphics.Drawables.Drawable)Android.Support.V4.Graphics.Drawable.DrawableCompat.Unwrap(wrapDrawable);
                    }
                    else
                    {
                        // From Lollipop on, the SrcIn filter keeps the drawable's alpha and
                        // replaces its colour with the brand colour.
                        activityIndicator.IndeterminateDrawable.SetColorFilter(Color.ParseColor(MeridianGlobals.CurrentProject.BrandColor), PorterDuff.Mode.SrcIn);
                    }
                }

                if (!string.IsNullOrEmpty(MeridianGlobals.CurrentProject.MapAccentColor))
                {
                    SetMapAccents(Color.ParseColor(MeridianGlobals.CurrentProject.MapAccentColor));
                }
            }
            catch (Exception ex)
            {
                Android.Util.Log.Debug("MapPageRenderer", ex.Message);
            }

            // Walks the children of the two known picker control types and attaches
            // MapButtonOnClick to their buttons. Removing the handler before adding it keeps one
            // subscription per button, even though this runs on every load.
            if (mapFragment.MapView != null && mapFragment.MapView.LevelPickerControl != null)
            {
                if (mapFragment.MapView.LevelPickerControl is LevelPickerControlFloorList)
                {
                    for (int i = 0, ic = ((ViewGroup)mapFragment.MapView.LevelPickerControl).ChildCount; i < ic; i++)
                    {
                        var v = ((ViewGroup)mapFragment.MapView.LevelPickerControl).GetChildAt(i);
                        if (v is LinearLayout)
                        {
                            LinearLayout floors = v as LinearLayout;
                            for (int j = 0, jc = ((ViewGroup)floors).ChildCount; j < jc; j++)
                            {
                                var vo = ((ViewGroup)floors).GetChildAt(j);
                                if (vo is MapButton)
                                {
                                    (vo as MapButton).Click -= MapButtonOnClick;
                                    (vo as MapButton).Click += MapButtonOnClick;
                                }
                            }
                        }
                    }
                }

                if (mapFragment.MapView.LevelPickerControl is LevelPickerControlSearch)
                {
                    var levelpicker = mapFragment.MapView.LevelPickerControl;
                    for (int i = 0, ic = ((ViewGroup)levelpicker).ChildCount; i < ic; i++)
                    {
                        var view = ((ViewGroup)levelpicker).GetChildAt(i);
                        if (view is RelativeLayout)
                        {
                            var layA = view as RelativeLayout;
                            for (int j = 0, jc = ((ViewGroup)layA).ChildCount; j < jc; j++)
                            {
                                var vov = ((ViewGroup)layA).GetChildAt(j);
                                if (vov is ImageView)
                                {
                                    (vov as ImageView).Click -= MapButtonOnClick;
                                    (vov as ImageView).Click += MapButtonOnClick;
                                }
                            }
                        }
                    }
                }

                // The shown map is published as a SingleMap under "MeridianMapChanged"; no message
                // is sent when the conversion fails.
                var singleMap = ConvertMapToSingleMap();
                if (singleMap != null)
                {
                    MessagingCenter.Send(singleMap, "MeridianMapChanged");
                }
            }
        }

        /// <summary>
        /// Copies the MapView's key id and its map info names into a SingleMap. Any exception, such
        /// as a null MapKey, is logged and null is returned.
        /// </summary>
        private SingleMap ConvertMapToSingleMap()
        {
            try
            {
                var singleMap = new SingleMap();
                singleMap.Id = mapFragment.MapView.MapKey.Id;
                singleMap.Name = mapFragment.MapView.MapInfo?.Name;
                singleMap.GroupName = mapFragment.MapView.MapInfo?.GroupName;
                singleMap.Group = mapFragment.MapView.MapInfo?.GroupKey?.Id;
                return singleMap;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            return null;
        }

        /// <summary>
        /// Toggles the level picker's Expanded state and makes its visibility follow, visible when
        /// expanded and invisible when collapsed.
        /// </summary>
        void MapButtonOnClick(object sender2, System.EventArgs args)
        {
            // When LevelPicker is clicked we need to toggle the map picker
            mapFragment.MapView.LevelPickerControl.Expanded = !mapFragment.MapView.LevelPickerControl.Expanded;
            if (!mapFragment.MapView.LevelPickerControl.Expanded)
            {
                mapFragment.MapView.LevelPickerControl.Visibility = ViewStates.Invisible;
            }
            else
            {
                mapFragment.MapView.LevelPickerControl.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Options is read, changed and assigned back, so the new accent colour reaches the
        /// MapView. The callout button and its loading view are coloured only if the MapView
        /// contains them.
        /// </summary>
        private void SetMapAccents(Color accentColor)
        {
            var options = mapFragment.MapView.Options;
            options.AccentColor = (int)accentColor;
            mapFragment.MapView.Options = options;
            var calloutButton = (ImageView)mapFragment.MapView.FindViewById(Resource.Id.mr_callout_button);
            if (calloutButton != null)
            {
                calloutButton.SetBackgroundColor(accentColor);
            }

            var calloutLoading = (ProgressBar)mapFragment.MapView.FindViewById(Resource.Id.mr_callout_button_loading);
            if (calloutLoading != null)
            {
                calloutLoading.SetBackgroundColor(accentColor);
            }
        }

        /// <summary>
        /// Shows the map's group name and map name in the two label views; the labels keep their
        /// old text while MapInfo is not loaded.
        /// </summary>
        private void RefreshMapLabel()
        {
            var textViewMap = (TextView)_view.FindViewById(Resource.Id.textViewMap);
            var textViewLocation = (TextView)_view.FindViewById(Resource.Id.textViewLocation);
            if (mapFragment.MapView != null && mapFragment.MapView.MapInfo != null)
            {
                textViewMap.Text = mapFragment.MapView.MapInfo.GroupName;
                textViewLocation.Text = mapFragment.MapView.MapInfo.Name;
            }
        }

        /// <summary>
        /// Scrolls to a square with half-side GetZoomSize centred on the placemark. For a map 1000
        /// wide the size is 100, so a placemark at (500,300) gives the rectangle
        /// (400,200)-(600,400).
        /// </summary>
        private void ZoomPlacemark(Placemark sourceResultPlacemark)
        {
            var zoomSize = GetZoomSize();
            var centerX = Convert.ToSingle(sourceResultPlacemark.GetX());
            var centerY = Convert.ToSingle(sourceResultPlacemark.GetY());

            RectF zoomRect = new RectF(centerX - zoomSize, centerY - zoomSize, centerX + zoomSize, centerY + zoomSize);
            ZoomToRectangle(zoomRect);
        }

        /// <summary>
        /// In standard mode the string is parsed with the invariant culture, so "12.5" gives 12.5.
        /// Otherwise only the integer part is kept by cutting at the first '.' and then at the
        /// first ',', and the rest is converted with the current culture, so "123.75" gives 123 and
        /// "1,5" gives 1.
        /// </summary>
        private float ConvertMeridianFloatToSingle(string valF, bool standard = true)
        {
            var value = 0.0f;
            if (standard)
            {
                value = float.Parse(valF, CultureInfo.InvariantCulture.NumberFormat);
            }
            else
            {
                var dotIndex = valF.IndexOf(".");
                if (dotIndex >= 0)
                {
                    valF = valF.Substring(0, dotIndex);
                }
                var commaIndex = valF.IndexOf(",");
                if (commaIndex >= 0)
                {
                    valF = valF.Substring(0, commaIndex);
                }

                value = Convert.ToSingle(valF);
            }
            return value;
        }

        /// <summary>
        /// Asset tags and friends are zoomed from their string coordinates. A SinglePlacemark is
        /// searched by id and then, like any other target, by name. Each successful zoom clears
        /// GotoSinglePlacemark and MeridianGlobals.ZoomToLocation so it does not repeat on the next
        /// load. A target that is not found stays pending.
        /// </summary>
        private void ZoomLocation()
        {
            if (GotoSinglePlacemark is AssetTag || GotoSinglePlacemark is LocationSharingFriend)
            {
                var outputLocation = GotoSinglePlacemark;
                var zoomSize = GetZoomSize();

                var centerX = ConvertMeridianFloatToSingle(outputLocation.X, true);
                var centerY = ConvertMeridianFloatToSingle(outputLocation.Y, true);

                RectF zoomRect = new RectF(centerX - zoomSize, centerY - zoomSize, centerX + zoomSize, centerY + zoomSize);
                ZoomToRectangle(zoomRect);
                GotoSinglePlacemark = null;
                MeridianGlobals.ZoomToLocation = null;
            }
            else
            {
                var found = false;
                if (GotoSinglePlacemark is SinglePlacemark)
                {
                    SinglePlacemark gsp = (SinglePlacemark)GotoSinglePlacemark;

                    foreach (var p in mapFragment.MapView.Placemarks)
                    {
                        if (p.Key.Id == gsp.Id)
                        {
                            var zoomSize = GetZoomSize();
                            var zoomRect = GetZoomRect(p, zoomSize);
                            ZoomToRectangle(zoomRect);
                            GotoSinglePlacemark = null;
                            MeridianGlobals.ZoomToLocation = null;
                            found = true;
                            break;
                        }
                    }
                    // The callout is opened whenever the project flag is set, even if no placemark
                    // matched the id; ClickMarkerForDirections then finds no marker and does
                    // nothing.
                    if (MeridianGlobals.CurrentProject.ShowCalloutForZoom)
                    {
                        ClickMarkerForDirections(gsp);
                    }
                }
                // found is tested first: after an id match GotoSinglePlacemark is null, and the &&
                // stops before its Name is read.
                if (!found && !string.IsNullOrEmpty(GotoSinglePlacemark.Name))
                {
                    foreach (var p in mapFragment.MapView.Placemarks)
                    {
                        if (p.Name == GotoSinglePlacemark.Name)
                        {
                            var zoomSize = GetZoomSize();
                            var zoomRect = GetZoomRect(p, zoomSize);
                            ZoomToRectangle(zoomRect);
                            GotoSinglePlacemark = null;
                            MeridianGlobals.ZoomToLocation = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Simulates a tap on the first placemark marker whose placemark id matches, which opens
        /// its callout.
        /// </summary>
        private void ClickMarkerForDirections(SinglePlacemark singlePlacemark)
        {
            foreach (var marker in mapFragment.MapView.AllMarkers)
            {
                if (marker is PlacemarkMarker)
                {
                    var pm = marker as PlacemarkMarker;
                    if (pm.Placemark.Key.Id == singlePlacemark.Id)
                    {
                        mapFragment.MapView.OnMarkerClick(pm);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Static, so the nested SearchLocationRequestListener can build a zoom rectangle from a
        /// search result without a renderer instance.
        /// </summary>
        private static RectF GetZoomRect(Placemark pm, float size)
        {
            return new RectF(pm.GetX() - size, pm.GetY() - size, pm.GetX() + size, pm.GetY() + size);
        }

        /// <summary>
        /// Returns one tenth of the map's width in map units, for example 240 for a width of 2400,
        /// and the default 10 when map info is missing or an access throws.
        /// </summary>
        private float GetZoomSize()
        {
            var factor = 10.0f;
            try
            {
                // With the single & both sides are evaluated, so a null MapView reaches the catch
                // below, which returns the default 10.
                if (mapFragment.MapView != null & mapFragment.MapView.MapInfo != null)
                {
                    factor = (float)(mapFragment.MapView.MapInfo.Width) / 10.0f;
                }
            }
            catch (JavaLangException)
            {
                factor = 10.0f;
            }
            catch (Exception)
            {
                factor = 10.0f;
            }

            return factor;
        }

        /// <summary>
        /// Zooms by simulating a double tap at the given map point; nothing happens while the
        /// fragment or its MapView is null.
        /// </summary>
        private void ZoomToPoint(float X, float Y)
        {
            mapFragment?.MapView?.OnDoubleTap(X, Y);
        }

        /// <summary>
        /// Hides the spinner now and scrolls about 1.3 s later. The wait runs on a pool thread and
        /// the scroll is posted to the main thread, and the fragment is read only when the scroll
        /// runs.
        /// </summary>
        void ZoomToRectangle(RectF zoomRect)
        {
            Device.BeginInvokeOnMainThread(() => activityIndicator.Visibility = ViewStates.Invisible);
            Task.Run(async () =>
            {
                Java.Lang.Thread.Sleep(1300);
                Device.BeginInvokeOnMainThread(() => mapFragment?.MapView?.ScrollToRect(zoomRect, true));
            });
        }

        /// <summary>
        /// Handles a failed location request: the current location is cleared, also in the friend
        /// task, which then treats every friend as removed. A pending directions target is turned
        /// into a map-point destination and passed to GetDirections, which asks for a location
        /// again; with no target the spinner is hidden.
        /// </summary>
        void LrlOnNotFound(object sender, LocationChangedEventArgs locationChangedEventArgs)
        {
            CurrentLocation = null;
            if (friendsTimerTask != null)
            {
                friendsTimerTask.CurrentLocation = CurrentLocation;
            }
            Device.BeginInvokeOnMainThread(() => activityIndicator.Visibility = ViewStates.Visible);

            if (MeridianGlobals.GetMapPlacemark != null)
            {
                if (MeridianGlobals.GetMapPlacemark.MapRef != null)
                {
                    var mapKey = EditorKey.ForMap(MeridianGlobals.GetMapPlacemark.MapRef, MeridianGlobals.Project);
                    var mapId = new EditorKey(MeridianGlobals.GetMapPlacemark.MapRef);
                    var appKey = new EditorKey(MeridianGlobals.APP_KEY);

                    Android.Util.Log.Info(tag, "appKey " + appKey.ToString());

                    // The coordinates are parsed with the invariant culture first; if ForMapPoint
                    // returns null, they are parsed again by integer part in non-standard mode.
                    var gotoPointF = new PointF(float.Parse(MeridianGlobals.GetMapPlacemark.X, CultureInfo.InvariantCulture.NumberFormat), float.Parse(MeridianGlobals.GetMapPlacemark.Y, CultureInfo.InvariantCulture.NumberFormat));

                    Android.Util.Log.Info(tag, "gotoPointF " + gotoPointF.ToString());
                    var dDestination = DirectionsDestination.ForMapPoint(mapKey, gotoPointF);
                    if (dDestination == null)
                    {
                        gotoPointF = new PointF(ConvertMeridianFloatToSingle(MeridianGlobals.GetMapPlacemark.X, false), ConvertMeridianFloatToSingle(MeridianGlobals.GetMapPlacemark.Y, false));
                        Android.Util.Log.Info(tag, "gotoPointF " + gotoPointF.ToString());
                        dDestination = DirectionsDestination.ForMapPoint(mapKey, gotoPointF);
                    }

                    GetDirections(dDestination);
                    // Cleared so the same target is not routed again on the next location event.
                    MeridianGlobals.GetMapPlacemark = null;
                }
            }
            else
            {
                Device.BeginInvokeOnMainThread(() => activityIndicator.Visibility = ViewStates.Invisible);
            }
        }

        /// <summary>
        /// Last known user location; it is null after a failed request and is copied into the
        /// friend task, whose filters need it to be set.
        /// </summary>
        public MeridianLocation CurrentLocation { get; set; }

        /// <summary>
        /// async void so it can wait inside the event handler. With a directions target pending, it
        /// moves the map to the user's map, waits 1.5 s, registers the directions listener again,
        /// waits another second and starts directions. Otherwise the first location switches the
        /// map once when it differs from the shown one.
        /// </summary>
        async void Lrl_Changed(object sender, LocationChangedEventArgs e)
        {
            Android.Util.Log.Info(tag, "Lrl_Changed");

            if (e.NewLocation == null)
            {
                return;
            }
            locationfound = true;
            Android.Util.Log.Info(tag, "locationfound");

            CurrentLocation = e.NewLocation;

            if (friendsTimerTask != null)
            {
                friendsTimerTask.CurrentLocation = CurrentLocation;
            }

            if (MeridianGlobals.GetMapPlacemark != null)
            {
                Android.Util.Log.Info(tag, "Getting Directions");
                mapFragment.MapView.MapKey = CurrentLocation.MapKey;
                await Task.Delay(1500);
                mapFragment.SetDirectionsEventListener(this);
                await Task.Delay(1000);
                StartDirections(this.CurrentLocation);
            }
            else if (!gettingDirections && MeridianGlobals.ZoomToLocation == null && !_locationSet && CurrentLocation != null)
            {
                if (CurrentLocation.MapKey.Id != mapFragment.MapView.MapKey.Id)
                {
                    Android.Util.Log.Info(tag, "Setting MapView");
                    mapFragment.MapView.MapKey = CurrentLocation.MapKey;
                }
                _locationSet = true;
            }
            activityIndicator.Visibility = ViewStates.Invisible;
        }

        /// <summary>
        /// Shows the spinner and, when MeridianGlobals.GetMapPlacemark is set, builds a map-point
        /// destination from its MapRef and coordinates and passes it to GetDirections. With nothing
        /// pending, only the spinner is shown.
        /// </summary>
        void StartDirections(MeridianLocation meridianLocation)
        {
            activityIndicator.Visibility = ViewStates.Visible;

            if (MeridianGlobals.GetMapPlacemark != null)
            {
                var mapKey = EditorKey.ForMap(MeridianGlobals.GetMapPlacemark.MapRef, MeridianGlobals.APP_KEY);
                var mapId = new EditorKey(MeridianGlobals.GetMapPlacemark.MapRef);
                var appKey = new EditorKey(MeridianGlobals.APP_KEY);

                Android.Util.Log.Info(tag, "appKey " + appKey.ToString());

                var gotoPointF = new PointF(float.Parse(MeridianGlobals.GetMapPlacemark.X, CultureInfo.InvariantCulture.NumberFormat), float.Parse(MeridianGlobals.GetMapPlacemark.Y, CultureInfo.InvariantCulture.NumberFormat));

                Android.Util.Log.Info(tag, "gotoPointF " + gotoPointF.ToString());
                var dDestination = DirectionsDestination.ForMapPoint(mapKey, gotoPointF);
                if (dDestination == null)
                {
                    gotoPointF = new PointF(ConvertMeridianFloatToSingle(MeridianGlobals.GetMapPlacemark.X, false), ConvertMeridianFloatToSingle(MeridianGlobals.GetMapPlacemark.Y, false));
                    Android.Util.Log.Info(tag, "gotoPointF " + gotoPointF.ToString());
                    dDestination = DirectionsDestination.ForMapPoint(mapKey, gotoPointF);
                }

                GetDirections(dDestination);
                MeridianGlobals.GetMapPlacemark = null;
            }
        }

        /// <summary>
        /// Perform a directions search from my Current location to the destination
        /// </summary>
        /// <param name="appKey"></param>
        /// <param name="dd"></param>
        /// <param name="myLoc"></param>
        private void SetRoute(EditorKey appKey, DirectionsDestination dd, MeridianLocation myLoc)
        {
            // A null location leaves things as they are. Otherwise a walking route from the user's
            // map point is calculated, and the result arrives in OnDirectionsRequestComplete or
            // OnDirectionsRequestError.
            if (myLoc != null)
            {
                Directions.Builder b = new Directions.Builder()
                    .SetAppKey(appKey)
                    .SetSource(DirectionsSource.ForMapPoint(myLoc.MapKey, myLoc.Point))
                    .SetDestination(dd)
                    .SetTransportType(TransportType.Walking)
                    .SetListener(this);
                directions = b.Build();
                directions.Calculate();
            }
        }

        /// <summary>
        /// Routes from a placemark chosen in search to the stored destination. The builder is kept
        /// in directionsBuilder so DoDisappearing can clear its listener.
        /// </summary>
        private void SetRoute(EditorKey appKey, DirectionsDestination dd, Placemark myLoc)
        {
            if (myLoc != null)
            {
                directionsBuilder = new Directions.Builder()
                    .SetAppKey(appKey)
                    .SetSource(DirectionsSource.ForPlacemarkKey(myLoc.Key))
                    .SetDestination(dd)
                    .SetTransportType(TransportType.Walking)
                    .SetListener(this);

                directions = directionsBuilder.Build();
                directions.Calculate();
            }
        }

        public void OnDirectionsRequestCanceled()
        {
            gettingDirections = false;
        }

        /// <summary>
        /// The first route is handed to the MapView. An empty route list leaves the map unchanged
        /// and only hides the spinner.
        /// </summary>
        public async void OnDirectionsRequestComplete(DirectionsResponse response)
        {
            if (response.Routes.Count > 0)
            {
                Route route = response.Routes[0];
                // Set route to MapView so the MapView will show the route with current style.
                mapFragment.MapView.Route = route;
            }
            activityIndicator.Visibility = ViewStates.Invisible;
        }

        /// <summary>
        /// Shows a "No Route Found" dialog, and its OK button hides the keyboard for the map search
        /// view.
        /// </summary>
        public void OnDirectionsRequestError(Java.Lang.Throwable p0)
        {
            AlertDialog alert = new AlertDialog.Builder(activity).Create();
            alert.SetTitle("No Route Found");
            alert.SetMessage("No Route could be calculated to the destination.");
            alert.SetButton("Ok", (sender, args) =>
            {
                // Wherever the button might take us, let's hide the Keyoard here first.
                SearchAllFragment.HideKeyboard(activity.FindViewById<Android.Widget.SearchView>(Resource.Id.meridianMapSearchView), activity);
            });

            alert.Show();
        }

        public void OnDirectionsRequestStart()
        {
            gettingDirections = true;
        }

        /// <summary>
        /// Takes the destination from the marker's kind: a placemark's key, a tag beacon's
        /// location, or a friend's location point. It then requests the current location, and
        /// SearchLocationRequestListener starts the route. Other marker kinds start no request, and
        /// every path returns true.
        /// </summary>
        public bool OnDirectionsClick(Marker marker)
        {
            mapFragment.MapView.OnDirectionsRequestStart();
            if (marker is PlacemarkMarker)
            {
                var pm = ((PlacemarkMarker)marker).Placemark;
                DdAfterSearch = DirectionsDestination.ForPlacemarkKey(pm.Key);
                lrq = Com.Sysanex.Meridian.Location.LocationRequest.RequestCurrentLocation(activity, mapFragment.MapView.AppKey,
                       new SearchLocationRequestListener(mapFragment.MapView.AppKey, DdAfterSearch, this));

                return true;
            }
            else if (marker is TagLocationMarker)
            {
                TagBeacon tb = ((TagLocationMarker)marker).GetTagBeacon();
                DdAfterSearch = DirectionsDestination.ForMapPoint(tb.Location.MapKey, tb.Location.Point);
                lrq = Com.Sysanex.Meridian.Location.LocationRequest.RequestCurrentLocation(activity, mapFragment.MapView.AppKey,
                       new SearchLocationRequestListener(mapFragment.MapView.AppKey, DdAfterSearch, this));
                return true;
            }
            else if (marker is LocationSharingMarker)
            {
                var friend = ((LocationSharingMarker)marker).getFriend();
                PointF gotoPointF = new PointF(Convert.ToSingle(friend.Location.GetX()), Convert.ToSingle(friend.Location.GetY()));
                DdAfterSearch = DirectionsDestination.ForMapPoint(friend.Location.MapKey, gotoPointF);
                lrq = Com.Sysanex.Meridian.Location.LocationRequest.RequestCurrentLocation(activity, mapFragment.MapView.AppKey,
                       new SearchLocationRequestListener(mapFragment.MapView.AppKey, DdAfterSearch, this));
                return true;
            }

            return true;
        }

        /// <summary>
        /// Stores the destination in DdAfterSearch, then asks for the current location once the
        /// activity, fragment, MapView and app key all exist; otherwise only the destination is
        /// kept. It always returns true.
        /// </summary>
        public bool GetDirections(DirectionsDestination dDestination)
        {
            DdAfterSearch = dDestination;

            if (activity != null && mapFragment != null && mapFragment.MapView != null && mapFragment.MapView.AppKey != null)
            {
                lrq = Com.Sysanex.Meridian.Location.LocationRequest.RequestCurrentLocation(activity, mapFragment.MapView.AppKey,
                new SearchLocationRequestListener(mapFragment.MapView.AppKey, DdAfterSearch, this));
            }
            return true;
        }

        /// <summary>
        /// Closing directions hides the spinner and lets location updates switch maps again.
        /// </summary>
        public bool OnDirectionsClosed()
        {
            activityIndicator.Visibility = ViewStates.Invisible;
            gettingDirections = false;
            return true;
        }

        public bool OnDirectionsStart()
        {
            this.gettingDirections = true;
            return true;
        }

        public bool OnDirectionsError(Java.Lang.Throwable p0)
        {
            return true;
        }

        /// <summary>
        /// Passes the reroute on to the fragment so it can recalculate.
        /// </summary>
        public void OnDirectionsReroute()
        {
            mapFragment.OnDirectionsReroute();
        }

        public bool OnRouteStepIndexChange(int p0)
        {
            return true;
        }

        public void OnUseAccessiblePathsChange()
        {
        }

        /// <summary>
        /// Called by the map for each placemark. A name in ColorPlacemarkList, compared without
        /// case, gives a marker tinted with that entry's hex colour, and the first match wins.
        /// Other placemarks get the default marker, and a Java exception gives null.
        /// </summary>
        public Marker MarkerForPlacemark(Placemark p0)
        {
            try
            {
                Marker m1;
                if (MeridianGlobals.ColorPlacemarkList != null)
                {
                    foreach (SinglePlacemark pml in MeridianGlobals.ColorPlacemarkList)
                    {
                        if (p0.Name.Equals(pml.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            var color = Xamarin.Forms.Color.FromHex(pml.Color).ToAndroid();

                            m1 = new PlacemarkMarker.Builder(Context, p0)
                                    .SetIconColor((int)color)
                                    .Build();

                            return m1;
                        }
                    }
                }
                using (var b = new PlacemarkMarker.Builder(Context, p0))
                {
                    return b.Build();
                }
            }
            catch (JavaLangException ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
            }
            return null;
        }

        /// <summary>
        /// Gives the marker drawn for a selection. A placemark gets a selected pin tinted with the
        /// last ColorPlacemarkList entry whose name matches. A friend gets a new 50-size sharing
        /// marker at the same position, remembered in currentSelectedFriendMarker. Any other kind
        /// gets null.
        /// </summary>
        public Marker MarkerForSelectedMarker(Marker p0)
        {
            if (p0 is PlacemarkMarker)
            {
                string hexColor = null;
                if (MeridianGlobals.ColorPlacemarkList != null)
                {
                    foreach (var pml in MeridianGlobals.ColorPlacemarkList)
                    {
                        if (p0.Name.Equals(pml.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            hexColor = pml.Color;
                        }
                    }
                }
                PlacemarkMarker pm = p0 as PlacemarkMarker;
                using (var b = new SelectedPinMarker.Builder(Context))
                {
                    b.SetPlacemark(pm.Placemark);
                    if (hexColor != null)
                    {
                        var color = Xamarin.Forms.Color.FromHex(hexColor).ToAndroid();
                        b.SetTintColor((int)color);
                    }

                    return b.Build();
                }
            }
            else if (p0 is LocationSharingMarker)
            {
                LocationSharingMarker lsm = new LocationSharingMarker(Context, ((LocationSharingMarker)p0).getFriend(), 50);
                lsm.SetPosition(p0.GetPosition()[0], p0.GetPosition()[1]);
                currentSelectedFriendMarker = lsm;
                return lsm;
            }

            return null;
        }

        public bool OnCalloutClick(Marker p0)
        {
            return true;
        }

        /// <summary>
        /// Clears the tap guard and, for a placemark, publishes a copy of it as
        /// PlacemarkDeselectedOnMap; it returns false for every kind.
        /// </summary>
        public bool OnMarkerDeselect(Marker p0)
        {
            _markerTapped = false;
            if (p0 is PlacemarkMarker)
            {
                Console.WriteLine(((PlacemarkMarker)p0).CalloutDetails);
                var pm = ((PlacemarkMarker)p0).Placemark;
                if (pm != null)
                {
                    var singlePlacemark = new SinglePlacemark();
                    CopyPlacemarkToSinglePlacemark(pm, singlePlacemark);

                    MessagingCenter.Send(singlePlacemark, MeridianMessages.PlacemarkDeselectedOnMap);
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// While the guard is set, further selections are ignored. For a tag marker the guard stays
        /// set until OnMarkerDeselect or DoAttached clears it, and the same holds for friend
        /// markers. For placemarks it is released 200 ms later on the main thread.
        /// </summary>
        public bool OnMarkerSelect(Marker p0)
        {
            if (_markerTapped)
            {
                return false;
            }

            _markerTapped = true;
            if (p0 is TagLocationMarker)
            {
                activityIndicator.Visibility = ViewStates.Visible;
                var tag = (TagLocationMarker)p0;

                // Need to get the right assetTag
                AssetTag assetTag = new AssetTag();
                // The last asset tag with a matching MAC wins and gets the marker's info attached.
                // If none matches, an empty AssetTag is sent to the detail page.
                foreach (AssetTag mat in MeridianGlobals.AssetTagList)
                {
                    if (mat.MAC == tag.Info.MAC)
                    {
                        assetTag = mat;
                        assetTag.TagDBInfo = tag.Info;
                    }
                }

                currentMarker = tag;

                Device.BeginInvokeOnMainThread(() => { MessagingCenter.Send<OpenAsset, AssetTag>(new OpenAsset(), "OpenAssetDetailPage", assetTag); });
                return true;
            }
            else if (p0 is LocationSharingMarker)
            {
                Console.WriteLine(((LocationSharingMarker)p0).CalloutDetails);
            }

            if (p0 is PlacemarkMarker)
            {
                Console.WriteLine(((PlacemarkMarker)p0).CalloutDetails);

                var pm = ((PlacemarkMarker)p0).Placemark;

                if (pm != null)
                {
                    var singlePlacemark = new SinglePlacemark();
                    CopyPlacemarkToSinglePlacemark(pm, singlePlacemark);

                    MessagingCenter.Send(singlePlacemark, MeridianMessages.PlacemarkSelectedOnMap);
                }

                Device.BeginInvokeOnMainThread(() =>
                {
                    Java.Lang.Thread.Sleep(200);
                    _markerTapped = false;
                });
                return false;
            }
            return false;
        }

        /// <summary>
        /// X and Y are written with the current culture's ToString, so 12.5 becomes "12,5" under a
        /// comma-decimal culture. MapRef is the id of the placemark key's parent.
        /// </summary>
        private void CopyPlacemarkToSinglePlacemark(Placemark placemark, SinglePlacemark singlePlacemark)
        {
            singlePlacemark.Name = placemark.Name;
            singlePlacemark.PlacemarkTypeNoSpace = placemark.TypeName;
            singlePlacemark.Type = placemark.Type;
            singlePlacemark.RelatedMapKey = placemark.RelatedMapKey?.Id;
            singlePlacemark.X = placemark.GetX().ToString();
            singlePlacemark.Y = placemark.GetY().ToString();
            singlePlacemark.HideOnMap = placemark.HideOnMap;
            singlePlacemark.Color = placemark.Color.ToString();
            singlePlacemark.Area = placemark.Area?.ToString();
            singlePlacemark.MapRef = placemark.Key.Parent.Id;
        }


        /// <summary>
        /// Copies the marker's Serviced state to the asset tags with the same name, takes the old
        /// marker off the map, then commits an update. In that update the changed beacon gets a new
        /// 60 dp marker, stored back in tagMarkers, and every other tag marker is sent unchanged.
        /// </summary>
        public void UpdateMarker(Marker p0)
        {
            TagLocationMarker updatedMarker = (TagLocationMarker)p0;

            foreach (AssetTag tag in MeridianGlobals.AssetTagList)
            {
                if (tag.Name == updatedMarker.Name)
                {
                    tag.TagDBInfo.Serviced = updatedMarker.Info.Serviced;
                }
            }

            var builder = new Transaction.Builder().SetType(Transaction.Type.Remove);
            // ElementAt walks the dictionary from the start for each index, so each entry holding
            // the updated marker adds it to the removal once.
            for (int i = 0; i < tagMarkers.Values.Count; i++)
            {
                if (tagMarkers.ElementAt(i).Value == updatedMarker)
                {
                    builder.AddMarker(updatedMarker);
                }
            }
            mapFragment.MapView.CommitTransaction(builder.Build());

            var builderTwo = new Transaction.Builder().SetType(Transaction.Type.Update);
            for (int i = 0; i < tagMarkers.Values.Count; i++)
            {
                var marker = tagMarkers.ElementAt(i).Value;
                if (marker == updatedMarker)
                {
                    marker.Info.Serviced = updatedMarker.Info.Serviced;
                    var tag = tagMarkers.FirstOrDefault(item => item.Value == p0).Key;
                    // The marker is rebuilt rather than changed in place; a density of 3.0 sizes
                    // it at 180 pixels.
                    var newMarker = new TagLocationMarker(Context, tag, updatedMarker.Info, Convert.ToInt32(60 * screenDensity));
                    newMarker.MinZoomLevel = MapInfo.ZoomLevel.ZoomLevelWorld;
                    newMarker.MaxZoomLevel = MapInfo.ZoomLevel.ZoomLevelAtom;
                    newMarker.Collision = false;
                    tagMarkers[tag] = newMarker;
                    builderTwo.AddMarker(newMarker);
                }
                else
                {
                    builderTwo.AddMarker(marker);
                }
            }
            mapFragment.MapView.CommitTransaction(builderTwo.Build());
        }

        /// <summary>
        /// Removes any fragment tagged "dialog" in a new transaction, adds that transaction to the
        /// back stack, and shows the tag dialog under the tag "dialog_fragment".
        /// </summary>
        public void ShowDialog(Marker p0, TagBeacon tb)
        {
            Android.Support.V4.App.FragmentTransaction fragmentTransaction = (activity).SupportFragmentManager.BeginTransaction();
            Android.Support.V4.App.Fragment fragment = (activity).SupportFragmentManager.FindFragmentByTag("dialog");
            if (fragment != null)
            {
                fragmentTransaction.Remove(fragment);
            }

            fragmentTransaction.AddToBackStack(null);
            var dialogFragment = new MyTagDialogFragment((TagLocationMarker)p0, tb, this, null);
            dialogFragment.Show((activity).SupportFragmentManager, "dialog_fragment");
        }

        private void onStart()
        {
        }

        private void onResume()
        {
        }

        private void onSleep()
        {
        }

        /// <summary>
        /// Runs on the Java timer's background thread. Each run fetches the friend list from the
        /// API and then asks the sharing SDK for friends, and the success callback filters them and
        /// passes them to renderFriends. The dictionary friendMarkers maps friend keys to the
        /// markers currently on the map.
        /// </summary>
        public class FriendTimerTask : Java.Util.TimerTask
        {
            public MapView mapView;
            LocationSharingCallback locationSharingCallback;
            private Dictionary<string, Marker> friendMarkers = new Dictionary<string, Marker>();
            public MeridianLocation CurrentLocation;
            Context context;

            public FriendTimerTask(MapView mapView, Context context)
            {
                this.mapView = mapView;
                this.context = context;
            }
            /// <summary>
            /// async void, so the timer does not wait for the API call, and each tick starts its
            /// own fetch on the schedule regardless of earlier ones.
            /// </summary>
            public async override void Run()
            {
                var listFriendsApi = await LocationSharingManagerAndroid.GetFriendsListFromApi();
                locationSharingCallback = new LocationSharingCallback();
                locationSharingCallback.LocationSharingCallbackSuccess += (o, i) =>
                {
                    Android.Runtime.JavaList<Friend> newFriends = new Android.Runtime.JavaList<Friend>();
                    // The SDK result is handled in two shapes. A Java ArrayList passes every
                    // friend through without checking the API list. A JavaList keeps only friends
                    // whose API record is sharing with a valid modified date, or keeps all of them
                    // when the API list is null.
                    if (i.SharingObject is Java.Util.ArrayList)
                    {
                        Java.Util.ArrayList shareObj = i.SharingObject as Java.Util.ArrayList;
                        if (shareObj != null)
                        {
                            foreach (Friend gFriend in shareObj.ToEnumerable())
                            {
                                newFriends.Add(gFriend);
                            }
                            renderFriends(newFriends, listFriendsApi);
                        }
                    }
                    else
                    {
                        Android.Runtime.JavaList shareObj = i.SharingObject as Android.Runtime.JavaList;
                        if (shareObj != null)
                        {
                            foreach (Friend obj in shareObj)
                            {
                                if (listFriendsApi != null)
                                {
                                    var id = obj.Key.ToString();
                                    var found = false;
                                    foreach (var friendApi in listFriendsApi)
                                    {
                                        if (friendApi.id == id && friendApi.sharing && SharingFriend.ValidFriendModifiedDate(friendApi))
                                        {
                                            found = true;
                                            break;
                                        }
                                    }
                                    if (found)
                                    {
                                        newFriends.Add(obj);
                                    }

                                }
                                else
                                {
                                    newFriends.Add(obj);
                                }

                            }
                            renderFriends(newFriends, listFriendsApi);
                        }
                    }
                };
                // A failure is reported on the main thread as a LocationSharingReturnError message
                // with a FriendException failure.
                locationSharingCallback.LocationSharingCallbackError += (o, i) =>
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        MessagingCenter.Send<LocationSharingFailureMessage>(new LocationSharingFailureMessage { Message = "No Friends Found.", Failure = LocationFailureEnum.FriendException }, MeridianMessages.LocationSharingReturnError);
                    });
                };

                LocationSharing.Shared().GetFriends(locationSharingCallback);
            }

            /// <summary>
            /// Takes every friend marker off the map without animation and empties the dictionary;
            /// exceptions are only logged.
            /// </summary>
            public void RemoveAllMarkers()
            {
                try
                {
                    mapView.CommitTransaction(new Transaction.Builder()
                        .SetType(Transaction.Type.Remove)
                        .SetAnimationDuration(0)
                        .AddMarkers(friendMarkers.Values).Build());
                    friendMarkers?.Clear();
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            }

            /// <summary>
            /// Diffs the new friend list against the static friendsList and the marker dictionary.
            /// It removes markers for friends who are gone or on another map, drops markers with no
            /// friend in the new list, adds markers for new sharing friends on this map, moves
            /// existing markers, and publishes the results to the static fields.
            /// </summary>
            void renderFriends(Android.Runtime.JavaList<Friend> friends, List<SharingFriend> listFriendsApi)
            {
                var userSharing = LocationSharingManager.Instance != null && LocationSharingManager.Instance.LocationUpdateInfo != null && LocationSharingManager.Instance.LocationUpdateInfo.IsUpdating;
                try
                {
                    // Without a MapView, map key or friend list, the dictionary is emptied and
                    // nothing is drawn; the markers themselves stay on the map.
                    if (mapView == null || mapView.MapKey == null || friends == null)
                    {
                        friendMarkers?.Clear();
                        return;
                    }
                }
                catch (Exception e)
                {
                    return;
                }

                System.Diagnostics.Debug.WriteLine("Friends Rendering Count {0}", friends.Count);
                System.Diagnostics.Debug.WriteLine("mapView.MapKey {0}", mapView.MapKey);

                var friendsCopy = friends.ToList<Friend>();

                foreach (var friend in friendsCopy)
                {
                    if (friend.Location == null)
                    {
                        System.Diagnostics.Debug.WriteLine("Friend Map {0} , Friend in Map {1}", "Location Null", friend.IsInSameMapAndSharing(mapView.MapKey));
                    }
                    else
                    {
                        System.Diagnostics.Debug.WriteLine("Friend Map {0} , Friend in Map {1}", friend.Location.MapKey, friend.IsInSameMapAndSharing(mapView.MapKey));
                    }
                }

                // The ternary has the lowest precedence, so its condition is "friend has a
                // location, the user is sharing, and CurrentLocation is set". If that condition is
                // false, the previous friend counts as removed. Otherwise it counts as removed
                // when it is missing from the new list or is not on this map and sharing.
                try
                {
                    //Removing friends
                    var removedFriends = friendsList.FindAll(item => item.Location != null && userSharing && CurrentLocation != null ?
                        (!friends.Any(friend => item.Key == friend.Key) || !item.IsInSameMapAndSharing(mapView.MapKey)) : true);

                    System.Diagnostics.Debug.WriteLine("Friends Removing Count {0}", removedFriends.Count);

                    var removedMarkers = new List<Marker>();

                    foreach (var removedFriend in removedFriends)
                    {
                        if (friendMarkers.ContainsKey(removedFriend.Key))
                        {
                            removedMarkers.Add(friendMarkers[removedFriend.Key]);
                            friendMarkers.Remove(removedFriend.Key);
                        }
                    }

                    if (removedMarkers.Count != 0)
                    {
                        mapView.CommitTransaction(new Transaction.Builder()
                        .SetType(Transaction.Type.Remove)
                        .SetAnimationDuration(0).AddMarkers(removedMarkers).Build());
                    }

                    //Remove markers if no list any more

                    var removedStale = new Dictionary<string, Marker>();

                    // Keys are gathered first and removed afterwards, because a Dictionary cannot
                    // be changed while it is being enumerated.
                    foreach (var fmarker in friendMarkers)
                    {
                        if (!friendsCopy.Any(item => item.Key == fmarker.Key))
                        {
                            removedStale.Add(fmarker.Key, fmarker.Value);
                        }
                    }

                    foreach (var stale in removedStale)
                    {
                        friendMarkers.Remove(stale.Key);
                    }

                    if (removedStale.Count != 0)
                    {
                        mapView.CommitTransaction(new Transaction.Builder()
                            .SetType(Transaction.Type.Remove)
                            .SetAnimationDuration(0).AddMarkers(removedStale.Values).Build());
                    }

                    //Remove out of sync markers
                    foreach (var item in removedFriends)
                    {
                        // Friends counted as removed are taken out of the new list, so they are
                        // neither added nor updated below.
                        if (friends.Contains(item))
                        {
                            friends.Remove(item);
                        }
                    }


                    // Adding friends
                    var addedFriends = friends.ToList<Friend>().FindAll(item =>
                    item.Location != null && userSharing && CurrentLocation != null ?
                        ((bool)item.Location.Sharing || item.Sharing) && !friendMarkers.ContainsKey(item.Key) && item.Location.MapKey.Id.Equals(mapView.MapKey.Id) : false);

                    System.Diagnostics.Debug.WriteLine("Friends Adding Count {0}", addedFriends.Count);

                    foreach (var friend in addedFriends)
                    {
                        if (friend.Location.MapKey.Id.Equals(mapView.MapKey.Id))
                        {
                            friendMarkers.Add(friend.Key, new LocationSharingMarker(context, friend));
                        }
                    }

                    //Update details
                    var updateFriends = friends.ToList<Friend>();

                    // Only friends drawn last time who are still located, on this map and sharing
                    // are moved.
                    updateFriends = updateFriends.FindAll(friend => friendsList.Any(item => item.Key == friend.Key) && friend.Location != null && friend.IsInSameMapAndSharing(mapView.MapKey));

                    System.Diagnostics.Debug.WriteLine("Friends Updating Count {0}", updateFriends.Count);

                    foreach (var friend in updateFriends)
                    {
                        System.Diagnostics.Debug.WriteLine("Friends Updating Location {0}, {1}", Convert.ToSingle(friend.Location.GetX()), Convert.ToSingle(friend.Location.GetY()));

                        // The indexer expects a marker for each updated friend. A missing key
                        // throws, and the catch below ends this render before anything is
                        // committed or published.
                        friendMarkers[friend.Key].SetPosition(Convert.ToSingle(friend.Location.GetX()), Convert.ToSingle(friend.Location.GetY()));

                        if (friendMarkers[friend.Key] is LocationSharingMarker)
                        {
                            var marker = friendMarkers[friend.Key] as LocationSharingMarker;
                            foreach (SharingFriend sf in listFriendsApi ?? new List<SharingFriend>())
                            {
                                if (sf.id == marker.getFriendId())
                                {
                                    UpdateSharingColor(marker, sf);
                                }
                            }
                        }
                    }

                    // A single transaction of the default type carries every current friend marker
                    // with a 250 ms animation, both the new ones and the moved ones.
                    if (friendMarkers.Count != 0)
                    {
                        mapView.CommitTransaction(new Transaction.Builder()
                            .SetAnimationDuration(250)
                            .AddMarkers(friendMarkers.Values)
                            .Build());
                    }

                    // friendMarkerOn gets the same dictionary instance, so RemoveTagMarkers and
                    // this task see the same markers.
                    MapViewRenderer.friendsList = friends.ToList<Friend>();
                    MapViewRenderer.friendMarkerOn = friendMarkers;

                }
                catch (Exception e)
                {
                    System.Diagnostics.Debug.WriteLine(e);
                }
            }

            /// <summary>
            /// The border colour is set only when the API colour differs from the marker's current
            /// one; exceptions are only logged.
            /// </summary>
            void UpdateSharingColor(LocationSharingMarker lsm, SharingFriend sfr)
            {
                try
                {
                    if (lsm != null)
                    {
                        if (sfr.HexColor != lsm.BorderHexColor)
                        {
                            lsm.BorderHexColor = sfr.HexColor;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Created for each directions request with the app key, the destination and the renderer.
        /// A fresh location starts the route through the fragment. A failed request, unless it was
        /// cancelled, opens the search page while DdAfterSearch keeps the destination.
        /// </summary>
        public class SearchLocationRequestListener : Java.Lang.Object, LocationRequest.ILocationRequestListener
        {
            public ProgressBar activityIndicator;
            FormsAppCompatActivity mainActivity;
            MapControls mc;

            public EditorKey AppKey { get; private set; }

            public DirectionsDestination Destination { get; set; }

            public MapViewRenderer _MapPageRenderer { get; set; }

            public SearchLocationRequestListener(EditorKey appKey, DirectionsDestination destination, MapViewRenderer mpr)
            {
                AppKey = appKey;
                Destination = destination;
                _MapPageRenderer = mpr;
                // The map controls are looked up once, when the listener is created; the
                // null-conditional calls below do nothing if they are missing.
                mc = (MapControls)mpr.activity.FindViewById(Resource.Id.mr_map_controls);
            }

            public void OnError(LocationRequest.ErrorType errorType)
            {
                try
                {
                    if (_MapPageRenderer != null && _MapPageRenderer.Context != null)
                    {
                        mainActivity = _MapPageRenderer.Context as FormsAppCompatActivity;
                        if (errorType != LocationRequest.ErrorType.Canceled)
                        {
                            _MapPageRenderer.DdAfterSearch = Destination;
                            // DdAfterSearch is set again before the page opens. When the page
                            // returns, DoAppearing sees both the destination and
                            // SearchAllFragment's result and routes from the chosen placemark.
                            _MapPageRenderer.Element.Navigation.PushAsync(new SearchPage());
                        }

                        mc?.SetLoading(false);
                        // The spinner is looked up in the activity each time. A renderer whose
                        // Context is not a FormsAppCompatActivity makes mainActivity null, and the
                        // exception that follows is caught below.
                        activityIndicator = mainActivity.FindViewById<ProgressBar>(Resource.Id.progress_bar);
                        if (activityIndicator != null)
                        {
                            activityIndicator.Visibility = ViewStates.Invisible;
                        }
                    }
                }
                catch (JavaLangException e)
                {
                    Console.WriteLine(e.Message);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
            }

            /// <summary>
            /// Clears the stored destination and the controls' loading state, handles the two
            /// request codes when data is present, and hides the spinner at the end.
            /// </summary>
            void OnActivityResult(int requestCode, Result resultCode, Intent data)
            {
                mc?.SetLoading(false);
                _MapPageRenderer.DdAfterSearch = null;
                string logTag = "OnActivityResult";

                if (data != null)
                {
                    if (requestCode == PLACEMARK_PICKER_CODE)
                    {
                        if (resultCode == Result.Ok)
                        {
                            if (data.GetSerializableExtra("meridian.SearchResultKey") is DirectionsStartSearchResult)
                            {
                                var mapKey = EditorKey.ForMap(MeridianGlobals.GetMapPlacemark.MapRef, MeridianGlobals.APP_KEY);
                                var appKey = new EditorKey(MeridianGlobals.Project);

                                Android.Util.Log.Info(logTag, "appKey " + appKey.ToString());

                                var gotoPointF = new PointF(float.Parse(MeridianGlobals.GetMapPlacemark.X, CultureInfo.InvariantCulture.NumberFormat), float.Parse(MeridianGlobals.GetMapPlacemark.Y, CultureInfo.InvariantCulture.NumberFormat));

                                Android.Util.Log.Info(logTag, "gotoPointF " + gotoPointF.ToString());
                                var dDestination = DirectionsDestination.ForMapPoint(mapKey, gotoPointF);

                                _MapPageRenderer.GetDirections(dDestination);
                                MeridianGlobals.GetMapPlacemark = null;
                            }
                        }
                        else
                        {
                            MeridianGlobals.GetMapPlacemark = null;
                        }
                    }

                    if (requestCode == PLACEMARK_SEARCHONLY_CODE && resultCode == Result.Ok && data.GetSerializableExtra("meridian.SearchResultKey") is DirectionsStartSearchResult)
                    {
                        var searchResult = (DirectionsStartSearchResult)data.GetSerializableExtra("meridian.SearchResultKey");
                        // On the same map it zooms to a square with half-side 20 around the
                        // placemark. Otherwise it sets a name-only pending target and switches
                        // maps, and ZoomLocation then finds the placemark by name when the new map
                        // loads.
                        if (_MapPageRenderer.mapFragment.MapView.MapKey.ToString() == searchResult.Placemark.Key.Parent.ToString())
                        {
                            RectF zoomRect = GetZoomRect(searchResult.Placemark, 20f);
                            _MapPageRenderer.ZoomToRectangle(zoomRect);
                        }
                        else
                        {
                            var sp = new SinglePlacemark();
                            sp.Name = searchResult.Placemark.Name;
                            _MapPageRenderer.GotoSinglePlacemark = sp;
                            _MapPageRenderer.mapFragment.MapView.MapKey = searchResult.Placemark.Key.Parent;
                        }
                    }
                }

                activityIndicator.Visibility = ViewStates.Invisible;
            }

            /// <summary>
            /// A fix is used only when it is not null, has a provider and is at most 10,000 ms old;
            /// a 12 s old fix starts no route. The loading state is cleared either way.
            /// </summary>
            public void OnResult(MeridianLocation location)
            {
                if (location != null && location.Provider != null && location.AgeMillis <= 10000)
                {
                    _MapPageRenderer.mapFragment.OnSourceResultPublic(Destination, DirectionsSource.ForMapPoint(location.MapKey, location.Point));
                }
                mc?.SetLoading(false);
            }
        }

        private void OnAppearing(object sender, EventArgs eventArgs)
        {
            DoAppearing();
        }

        Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination ddAfterSearch;
        Directions.Builder directionsBuilder;

        public Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination DdAfterSearch
        {
            get { return ddAfterSearch; }
            set { ddAfterSearch = value; }
        }

        /// <summary>
        /// An old element leads to teardown through DoDisappearing. A new element runs DoAppearing,
        /// copies its display flags, and subscribes the location-sharing switch handler. The native
        /// view is built only while Control is still null.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<ContentView> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement != null)
            {
                DoDisappearing();
            }

            if (e.NewElement != null)
            {
                DoAppearing();

                meridianMapView = e.NewElement as MeridianMapView;
                ShowPlacemarks = meridianMapView.ShowPlacemarks;
                ShowFriends = meridianMapView.ShowFriends;
                ShowAssets = meridianMapView.ShowAssets;
                UseNativeMapPicker = meridianMapView.UseNativeMapPicker;

                // When sharing is enabled and the upload service runs, it creates the task and
                // timer if they are missing, using MeridianGlobals.FriendsRefreshTimeAndroid as
                // the period. Otherwise it removes the friend markers and cancels both.
                switchLocationUpdatesHandler = (locationUpdateInfo) =>
                {
                    System.Diagnostics.Debug.WriteLine("Sharing is {0}", locationUpdateInfo);

                    System.Diagnostics.Debug.WriteLine("UsesLocationSharing is {0}", MeridianGlobals.CurrentProject.UsesLocationSharing);
                    System.Diagnostics.Debug.WriteLine("IsUploadingServiceRunning is {0}", Com.Sysanex.Meridian.Locationsharing.LocationSharing.Shared().IsUploadingServiceRunning);

                    if (MeridianGlobals.CurrentProject.UsesLocationSharing && ShowFriends)
                    {
                        if (Com.Sysanex.Meridian.Locationsharing.LocationSharing.Shared().IsUploadingServiceRunning)
                        {
                            if (friendsTimerTask == null)
                            {
                                friendsTimerTask = new FriendTimerTask(mapFragment.MapView, this.Context);
                                friendsTimerTask.CurrentLocation = CurrentLocation;
                            }

                            if (friendsTimer == null)
                            {
                                friendsTimer = new Java.Util.Timer();
                                friendsTimer.Schedule(friendsTimerTask, new Date(), MeridianGlobals.FriendsRefreshTimeAndroid);
                            }

                        }
                        else
                        {
                            // Both are set to null after cancelling, because a cancelled Java
                            // TimerTask or Timer cannot be scheduled again, and a later switch
                            // then builds new ones.
                            if (friendsTimerTask != null)
                            {
                                friendsTimerTask.RemoveAllMarkers();
                                friendsTimerTask.Cancel();
                                friendsTimerTask = null;
                            }

                            if (friendsTimer != null)
                            {
                                friendsTimer.Cancel();
                                friendsTimer = null;
                            }
                        }

                    }
                };
                MessagingCenter.Subscribe<SwitchLocationUpdateInfo>(this, MeridianMessages.SwitchLocationUpdates, switchLocationUpdatesHandler);

            }

            if (Control == null)
            {
                activity = Context as Xamarin.Forms.Platform.Android.FormsAppCompatActivity;

                try
                {
                    // The layout is inflated without a parent, added to this renderer for the
                    // setup below, and detached again before SetNativeControl at the end, because
                    // an Android view can have only one parent.
                    _view = activity.LayoutInflater.Inflate(Resource.Layout.meridian_shared_layout_map, this, false);
                    var searchView = (Android.Widget.SearchView)_view.FindViewById(Resource.Id.meridianMapSearchView);
                    var searchPlateId = this.Resources.GetIdentifier("android:id/search_plate", null, null);
                    searchView.FindViewById(searchPlateId).SetBackgroundColor(Android.Graphics.Color.Transparent); //Remove highlighter under search

                    this.AddView(_view, 100, 100);

                    // The editor token and tag display are set on the shared SDK instance before
                    // the fragment is built.
                    Com.Sysanex.Meridian.Meridian.Shared.EditorToken = MeridianGlobals.EDITOR_TOKEN;
                    Com.Sysanex.Meridian.Meridian.Shared.SetShowTags(true);

                    // The SDK's own map label and levels control are hidden; the layout's
                    // textViewMap, textViewLocation and level picker image take their place.
                    var builder = new MapFragment.Builder().SetMapKey(GetCurrentMap());
                    MapOptions options = new MapOptions(MapOptions.DefaultOptions);
                    options.HideMapLabel = true;
                    options.HideLevelsControl = true;
                    builder.SetMapOptions(options);

                    mapFragment = builder.Build();
                    pm = activity.Intent.GetStringExtra(this.Resources.GetText(Resource.String.Placemark));
                    // The new FrameLayout gets a generated id so the fragment transaction can
                    // target it. With height 0 and weight 1 it takes the leftover height in a
                    // LinearLayout, and it replaces the map_container placeholder in the same
                    // parent.
                    fr = new FrameLayout(activity);

                    fr.Id = Android.Views.View.GenerateViewId();

                    var fl = new LinearLayout.LayoutParams(
                        ViewGroup.LayoutParams.MatchParent,
                        0,
                        1.0f);

                    fr.LayoutParameters = fl;

                    var oldView = _view.FindViewById(Resource.Id.map_container);

                    var vg = (ViewGroup)oldView.Parent;
                    vg.RemoveView(oldView);
                    vg.AddView(fr);

                    // An added fragment is removed and the removal is run at once, so the Replace
                    // below places it in the new frame.
                    if (mapFragment.IsAdded)
                    {
                        try
                        {
                            Android.Support.V4.App.FragmentTransaction FragTransaction = activity.SupportFragmentManager.BeginTransaction();
                            FragTransaction.Remove(mapFragment);
                            FragTransaction.Commit();
                            activity.SupportFragmentManager.ExecutePendingTransactions();
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Debug.WriteLine(ex.Message);
                        }


                    }

                    // Removing and re-adding mapInfoLayout moves it to the end of its parent's
                    // children, so it is drawn above the map frame; it is hidden when the native
                    // map picker is not used.
                    var mapCtrl = _view.FindViewById(Resource.Id.mapInfoLayout);
                    if (mapCtrl != null)
                    {
                        var pCtrl = (ViewGroup)mapCtrl.Parent;
                        pCtrl.RemoveView(mapCtrl);
                        pCtrl.AddView(mapCtrl);

                        if (!UseNativeMapPicker)
                        {
                            mapCtrl.Visibility = ViewStates.Invisible;
                        }
                    }

                    // The fragment goes into the frame by id; the commit is asynchronous, so the
                    // MapView is used only from later callbacks.
                    Android.Support.V4.App.FragmentTransaction ft = activity.SupportFragmentManager.BeginTransaction();
                    ft.Replace(fr.Id, mapFragment);
                    ft.Commit();
                }
                catch (JavaLangException ex)
                {
                    System.Diagnostics.Debug.WriteLine(ex.Message);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine(ex.Message);
                }

                // Any earlier tag stream is stopped and its markers forgotten before the new view
                // exists.
                if (tagStream != null)
                {
                    tagStream.StopUpdatingTags();
                }

                tagMarkers.Clear();

                // Screen size in dp; for example, 1080 px at density 2.625 gives 411 dp after
                // truncation.
                var displayMetrics = Resources.DisplayMetrics;
                screenDensity = displayMetrics.Density;
                widthInDp = ConvertPixelsToDp(displayMetrics.WidthPixels);
                heightInDp = ConvertPixelsToDp(displayMetrics.HeightPixels);

                ((ViewGroup)_view.Parent).RemoveView(_view);
                base.SetNativeControl(_view);
            }
        }

        /// <summary>
        /// Reports the size the inflated view measures under the given constraints, together with
        /// the renderer's minimum size.
        /// </summary>
        public override SizeRequest GetDesiredSize(int widthConstraint, int heightConstraint)
        {

            if (Control != null)
            {
                _view.Measure(widthConstraint, heightConstraint);


                var sz = new Xamarin.Forms.Size(Control.MeasuredWidth, Control.MeasuredHeight);
                var smin = MinimumSize();

                return new SizeRequest(sz, smin);
            }

            return base.GetDesiredSize(widthConstraint, heightConstraint);
        }

        /// <summary>
        /// Uses a result left by SearchAllFragment. With a pending destination, a placemark result
        /// becomes the route source through SetRoute; without one, the map goes to the result. The
        /// result is then cleared, and any directions request shown on the MapView is cancelled.
        /// </summary>
        void DoAppearing()
        {
            if (SearchAllFragment.SearchAllFragmentResult != null && mapFragment != null)
            {
                SearchResult result = SearchAllFragment.SearchAllFragmentResult;

                if (DdAfterSearch != null)
                {
                    if (result.Type == SearchResult.ResultType.Placemark)
                    {
                        // Call the SetRoute to pop-up the direction service.
                        this.SetRoute(mapFragment.MapView.AppKey, DdAfterSearch, result.Placemark);
                    }
                }
                else
                {
                    GoSearchResult(SearchAllFragment.SearchAllFragmentResult);
                }
                SearchAllFragment.SearchAllFragmentResult = null;
            }

            if (mapFragment != null)
            {
                if (mapFragment.MapView != null)
                {
                    mapFragment.MapView.OnDirectionsRequestCanceled();
                }
            }
        }

        /// <summary>
        /// Runs on every attach, and does nothing beyond resetting the tap guard until a fragment
        /// exists. It restores listeners and subscriptions that DoDisappearing removed, restarts
        /// the tag stream, sets up search, and finally sets appearing so the next render skips the
        /// load steps.
        /// </summary>
        void DoAttached()
        {
            _markerTapped = false;

            if (mapFragment == null)
            {
                return;
            }

            activityIndicator = activity.FindViewById<ProgressBar>(Resource.Id.progress_bar);

            try
            {
                if (!string.IsNullOrEmpty(MeridianGlobals.CurrentProject.BrandColor))
                {
                    if (Build.VERSION.SdkInt < BuildVersionCodes.Lollipop)
                    {
                        // Instead, we manually need to wrap the Drawable and apply the tint			
                        Android.Graphics.Drawables.Drawable wrapDrawable = Android.Support.V4.Graphics.Drawable.DrawableCompat.Wrap(activityIndicator.IndeterminateDrawable);
                        Android.Support.V4.Graphics.Drawable.DrawableCompat.SetTint(wrapDrawable, Color.ParseColor(MeridianGlobals.CurrentProject.BrandColor));
                        activityIndicator.IndeterminateDrawable = (Android.Graphics.Drawables.Drawable)Android.Support.V4.Graphics.Drawable.DrawableCompat.Unwrap(wrapDrawable);
                    }
                    else
                    {
                        activityIndicator.IndeterminateDrawable.SetColorFilter(Color.ParseColor(MeridianGlobals.CurrentProject.BrandColor), PorterDuff.Mode.SrcIn);
                    }
                }
            }
            catch (Exception ex)
            {
                Android.Util.Log.Debug("MapPageRenderer", ex.Message);
            }

            // A zoom target set elsewhere becomes GotoSinglePlacemark, so MapEventListener_Loaded
            // zooms to it instead of requesting a location.
            if (MeridianGlobals.ZoomToLocation != null)
            {
                Android.Util.Log.Info(tag, "Setting MapLocation - GetMapLocation");
                this.GotoSinglePlacemark = MeridianGlobals.ZoomToLocation;
            }

            if (MeridianGlobals.GetMapPlacemark != null)
            {
                Device.BeginInvokeOnMainThread(() => activityIndicator.Visibility = ViewStates.Visible);
            }

            mapFragment.SetMapEventListener(this);
            mapFragment.SetDirectionsEventListener(this);

            var oneImageView = _view.FindViewById<ImageView>(Resource.Id.oneImgView);
            // The same view is kept across attaches, so the handler is added only once.
            if (!levelPickerClickHooked)
            {
                levelPickerClickHooked = true;
                oneImageView.Click += (object sender, EventArgs args) =>
                {
                    if (mapFragment.MapView.LevelPickerControl != null)
                    {
                        mapFragment.MapView.LevelPickerControl.Expanded = !mapFragment.MapView.LevelPickerControl.Expanded;
                        if (mapFragment.MapView.LevelPickerControl.Expanded)
                        {
                            mapFragment.MapView.LevelPickerControl.Visibility = ViewStates.Visible;
                        }
                        else
                        {
                            mapFragment.MapView.LevelPickerControl.Visibility = ViewStates.Invisible;
                        }
                    }
                };
            }

            if (mapFragment.MapView != null)
            {
                // User location display is turned off here, and MapEventListener_Loaded turns it
                // on again once the map has loaded.
                mapFragment.MapView.SetShowsUserLocation(false);

                if (tagStream != null)
                {
                    RemoveTagMarkers();
                    tagStream.StopUpdatingTags();
                    tagStream = new TagStream.Builder().AddMapKey(mapFragment.MapView.MapKey).SetListener(this).Build();
                    tagStream.StartUpdatingTags();
                }
                else
                {
                    if (ShowAssets && string.IsNullOrEmpty(MeridianGlobals.EDITOR_TOKEN) == false)
                    {
                        tagStream = new TagStream.Builder().AddMapKey(mapFragment.MapView.MapKey).SetListener(this).Build();
                        tagStream.StartUpdatingTags();
                    }
                }
            }

            // When TagsUpdate is set, the last selected tag marker is rebuilt once and the flag is
            // cleared.
            if (MeridianGlobals.TagsUpdate && currentMarker != null)
            {
                UpdateMarker(currentMarker);
                MeridianGlobals.TagsUpdate = false;
            }

            mapFragment.SetMarkerEventListener(this);

            mapFragment?.MapView?.OnDirectionsRequestCanceled();

            // Toggles the map search view. Opening it makes it focusable and expanded and lists
            // placemarks through a search with an empty term; closing it hides the view and the
            // result list and shows the map frame.
            MessagingCenter.Subscribe<MeridianMessage>(this, MeridianMessages.SwitchSearch, (s) =>
            {
                // Toggle the visibility of the mapView meridianMapSearchView
                var searchView = activity.FindViewById<Android.Widget.SearchView>(Resource.Id.meridianMapSearchView);
                if (searchView.Visibility == ViewStates.Gone)
                {
                    searchView.Visibility = ViewStates.Visible;
                    searchView.Focusable = true;
                    searchView.Iconified = false;
                    searchView.RequestFocus();
                    searchView.Clickable = true;

                    UpdateSearchResults(null);

                    this.searchView.Touch += (object o, Android.Views.View.TouchEventArgs args) =>
                    {
                        this.searchView.Iconified = false;
                        this.searchView.Focusable = true;
                        this.searchView.SetIconifiedByDefault(false);
                        this.searchView.RequestFocusFromTouch();
                        this.searchView.OnActionViewExpanded();
                    };
                }
                else
                {
                    searchView.Visibility = ViewStates.Gone;
                    searchList.Visibility = ViewStates.Gone;
                    fr.Visibility = ViewStates.Visible;
                }
            });

            // Directions requests arrive as either a SinglePlacemark or an ILocation. Each waits
            // 1.3 s on the main thread, then stores the target in MeridianGlobals.GetMapPlacemark
            // and calls StartDirections.
            MessagingCenter.Subscribe<SinglePlacemark>(this, MeridianMessages.GetDirectionsToPlacemarkOnMap, (SinglePlacemark singlePlacemark) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    Java.Lang.Thread.Sleep(1300);

                    MeridianGlobals.GetMapPlacemark = singlePlacemark;
                    StartDirections(null);
                });
            });

            MessagingCenter.Subscribe<ILocation>(this, MeridianMessages.GetDirectionsToPlacemarkOnMap, (singlePlacemark) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    Java.Lang.Thread.Sleep(1300);

                    MeridianGlobals.GetMapPlacemark = singlePlacemark;
                    StartDirections(null);
                });
            });

            // Select requests zoom on the main thread, switching maps first when the target lies
            // on another map.
            MessagingCenter.Subscribe<SinglePlacemark>(this, MeridianMessages.SelectPlacemarkOnMap, (SinglePlacemark singlePlacemark) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    ZoomSinglePlacemark(singlePlacemark);
                });
            });

            MessagingCenter.Subscribe<ILocation>(this, MeridianMessages.SelectPlacemarkOnMap, (iLocation) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    ZoomLocation(iLocation);
                });
            });

            // Unsubscribing first keeps a single subscription when OnElementChanged has already
            // subscribed this handler.
            if (switchLocationUpdatesHandler != null)
            {
                MessagingCenter.Unsubscribe<SwitchLocationUpdateInfo>(this, MeridianMessages.SwitchLocationUpdates);
                MessagingCenter.Subscribe<SwitchLocationUpdateInfo>(this, MeridianMessages.SwitchLocationUpdates, switchLocationUpdatesHandler);
            }

            MessagingCenter.Subscribe<ShowMapSelector>(this, "ShowMapSelector", (selector) =>
            {
                ToggleLevelPicker();
            });

            // A filter message with no results shows every tag on the map; any result filters
            // them.
            if (MeridianGlobals.CurrentProject.Filtering)
            {
                MessagingCenter.Subscribe<MeridianMessage>(this, "DoFilter", (retMessage) =>
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if (MeridianGlobals.FilterResults == null || MeridianGlobals.FilterResults.Count == 0)
                        {
                            ShowAllTags();
                        }
                        else
                        {
                            FilterTags();
                        }
                    });
                });
            }

            DoLessCoolSearchAndFilter();

            if (mapFragment.MapView != null)
            {
                RefreshMapLabel();
            }

            // The next OnMapRenderFinish consumes this flag and skips the load steps once.
            appearing = true;
        }

        /// <summary>
        /// Toggles the level picker's Expanded state and its visibility, when the picker exists.
        /// </summary>
        private void ToggleLevelPicker()
        {
            if (mapFragment.MapView.LevelPickerControl != null)
            {
                mapFragment.MapView.LevelPickerControl.Expanded = !mapFragment.MapView.LevelPickerControl.Expanded;
                if (mapFragment.MapView.LevelPickerControl.Expanded)
                {
                    mapFragment.MapView.LevelPickerControl.Visibility = ViewStates.Visible;
                }
                else
                {
                    mapFragment.MapView.LevelPickerControl.Visibility = ViewStates.Invisible;
                }
            }
        }

        void Finish()
        {
        }

        /// <summary>
        /// Search List has a selected Item
        /// </summary>
        public void OnListItemClick(ListView l, Android.Views.View v, int position, long id)
        {
            SearchResult result = results[position];
            SearchResult lastResult = results[results.Count - 1];
        }

        /// <summary>
        /// Each text change restarts the search with the new term and shows the spinner.
        /// </summary>
        public bool OnQueryTextChange(string query)
        {
            activityIndicator.Visibility = ViewStates.Visible;
            UpdateSearchResults(query);
            return true;
        }

        public bool OnQueryTextSubmit(string query)
        {
            return false;
        }

        /// <summary>
        /// Perform Search Query
        /// </summary>
        /// <param name="term"></param>
        void UpdateSearchResults(string term)
        {
            // The running query is cancelled before a new one starts, and results are cleared
            // before Start, so OnSearchResult appends only the new response.
            if (searchQuery != null)
            {
                searchQuery.Cancel();
            }

            if (!cancelling) // Don't search while in the process of cancelling
            {
                try
                {
                    activityIndicator.Visibility = ViewStates.Visible;

                    // If no search term available show placemarks
                    if (String.IsNullOrEmpty(term))
                    {
                        // An empty term lists placemarks; a term such as "lobby" becomes "lobby
                        // AND (kind=placemark OR kind=assetbeacon)".
                        term = "kind=placemark";
                    }
                    else
                    {
                        // The brackets group the kinds, so the term applies to placemarks and
                        // asset beacons alike.
                        term = term + " AND (kind=placemark OR kind=assetbeacon)";
                    }

                    // Build the search request
                    // Sets the app id
                    // Set a placemark limit of 10
                    // Bind it to the current context
                    searchQuery = new Search.Builder()
                            .SetQuery(term)
                            .SetLimit(10)
                            .SetApp(EditorKey.ForApp(MeridianGlobals.APP_KEY))
                            .SetListener(this)
                            .Build();
                    results.Clear();
                    adapter.Clear();
                    adapter.results.Clear();
                    adapter.NotifyDataSetChanged();

                    searchQuery.Start();
                }
                catch (JavaLangException e)
                {
                    // A Java exception while building or starting the query shows the
                    // configuration dialog about the editor token, whose OK button hides the
                    // keyboard.
                    Console.WriteLine(e);
                    AlertDialog alert = new AlertDialog.Builder(activity).Create();
                    alert.SetTitle(Resource.String.config_required);
                    alert.SetMessage(this.Resources.GetString(Resource.String.config_required_editor_token));
                    alert.SetButton("Ok", (a, b) =>
                    {
                        SearchAllFragment.HideKeyboard(
                            activity.FindViewById<Android.Widget.SearchView>(Resource.Id.meridianMapSearchView), activity);
                    });

                    alert.Show();
                }
            }
        }

        /// <summary>
        /// Results are sorted by placemark name, and a null name sorts before any string, so tag
        /// results come first. The sorted list is appended to results, to the adapter's results and
        /// to the adapter itself.
        /// </summary>
        public void OnSearchResult(SearchResponse response)
        {
            var tres = response.Results.ToList();
            var t2 = tres.OrderBy(x => x.Placemark?.Name).ToList();

            results.AddRange(t2);
            adapter.results.AddRange(t2);
            adapter.AddAll(t2);

            // Zero results hide the list, show the map and show a "No results found." toast.
            if (results.Count > 0)
            {
                searchList.Visibility = ViewStates.Visible;

            }
            else
            {
                searchList.Visibility = ViewStates.Gone;
                fr.Visibility = ViewStates.Visible;
                Toast.MakeText(activity, "No results found.", ToastLength.Short).Show();
            }
        }

        public void OnSearchComplete()
        {
            activityIndicator.Visibility = ViewStates.Invisible;
        }

        /// <summary>
        /// A failed search hides the spinner and the result list, shows the map and shows a toast.
        /// </summary>
        public void OnSearchError(Java.Lang.Throwable e)
        {
            activityIndicator.Visibility = ViewStates.Invisible;
            Android.Widget.Toast.MakeText(this.Context, "Search Request Failed", Android.Widget.ToastLength.Short).Show();
            searchList.Visibility = ViewStates.Invisible;
            fr.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Picks the map in this order: the zoom target's map, then a remembered currentMapID used
        /// once, then the default MAP_KEY. The first branch also remembers its map, so the next
        /// call without a zoom target returns that map one more time.
        /// </summary>
        private EditorKey GetCurrentMap()
        {
            if (MeridianGlobals.ZoomToLocation != null && MeridianGlobals.ZoomToLocation.MapRef != null)
            {
                currentMapID = MeridianGlobals.ZoomToLocation.MapRef;
                return EditorKey.ForMap(MeridianGlobals.ZoomToLocation.MapRef, MeridianGlobals.APP_KEY);
            }
            else if (!string.IsNullOrEmpty(currentMapID))
            {
                var ek = EditorKey.ForMap(currentMapID, MeridianGlobals.APP_KEY);
                currentMapID = null;
                return ek;
            }
            return EditorKey.ForMap(MeridianGlobals.MAP_KEY, MeridianGlobals.APP_KEY);
        }

        /// <summary>
        /// Measures and lays out the inflated view exactly to the renderer's bounds; for example,
        /// l=0 and r=1080 give an exact width of 1080.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);

            if (Control == null)
            {
                return;
            }

            // These form the view. They shoud be measured in some way
            int msw = MeasureSpec.MakeMeasureSpec(r - l, MeasureSpecMode.Exactly);
            int msh = MeasureSpec.MakeMeasureSpec(b - t, MeasureSpecMode.Exactly);

            // Tell the view (the control) how big it should be
            _view.Measure(msw, msh);

            // Tell the control (native view) how big to be
            _view.Layout(0, 0, r - l, b - t);
        }

        /// <summary>
        /// Integer division result is truncated; 100 px at density 3 gives 33 dp.
        /// </summary>
        private int ConvertPixelsToDp(float pixelValue)
        {
            var dp = (int)((pixelValue) / Resources.DisplayMetrics.Density);
            return dp;
        }

        /// <summary>
        /// Removes the markers of beacons that have one. The dictionary entries stay, so a later
        /// OnTagsUpdated finds those markers again by name.
        /// </summary>
        public void OnTagsRemoved(IList<TagBeacon> tags)
        {
            Transaction.Builder tagBuilder = new Transaction.Builder().SetType(Transaction.Type.Remove);
            foreach (TagBeacon tag in tags)
            {
                TagLocationMarker tlm;
                if (tagMarkers.TryGetValue(tag, out tlm) && tlm != null)
                {
                    tagBuilder.AddMarker(tlm);
                }
            }

            mapFragment.MapView.CommitTransaction(tagBuilder.Build());
        }

        /// <summary>
        /// Moves the markers of known beacons, found by Name. A new beacon gets a 60 dp marker only
        /// when an asset tag with the same MAC exists, and beacons without one are skipped. All
        /// markers are committed as one update.
        /// </summary>
        public void OnTagsUpdated(IList<TagBeacon> tags)
        {
            if (firstTime == true)
            {
                Device.BeginInvokeOnMainThread(() => activityIndicator.Visibility = ViewStates.Visible);
                firstTime = false;
            }

            Transaction.Builder tagBuilder = new Transaction.Builder().SetType(Transaction.Type.Update);
            foreach (TagBeacon tag in tags)
            {
                var marker = tagMarkers.Values.ToList().Find(item => item.Name == tag.Name);
                if (marker == null)
                {
                    var list = MeridianGlobals.AssetTagList;
                    foreach (AssetTag ag in list)
                    {
                        if (ag.MAC == tag.Mac)
                        {
                            var t1 = ag.TagDBInfo;

                            if (t1 == null)
                            {
                                // An asset tag without database info gets a default record marked
                                // Available, with the beacon's current point and map.
                                t1 = new TagInfo
                                {
                                    Name = tag.Name,
                                    Serviced = ServiceState.Available,
                                    X = tag.Location.Point.X.ToString(),
                                    Y = tag.Location.Point.Y.ToString(),
                                    MapRef = tag.Location.MapKey.Id,
                                    AppRef = MeridianGlobals.APP_KEY,
                                    MAC = tag.Mac
                                };

                                ag.TagDBInfo = t1;
                            }
                            else
                            {
                                t1.AppRef = MeridianGlobals.APP_KEY;
                                t1.MapRef = tag.Location.MapKey.Id;
                                t1.MAC = tag.Mac;
                            }

                            marker = new TagLocationMarker(Context, tag, ag.TagDBInfo, Convert.ToInt32(60 * screenDensity));
                            marker.Collision = false;
                            marker.MinZoomLevel = MapInfo.ZoomLevel.ZoomLevelWorld;
                            marker.MaxZoomLevel = MapInfo.ZoomLevel.ZoomLevelAtom;
                            tagMarkers.Add(tag, marker);
                            break;
                        }
                    }
                }
                else
                {
                    var point = tag.Location.Point;
                    marker.SetPosition(point.X, point.Y);
                }

                if (marker != null)
                {
                    tagBuilder.AddMarker(marker);
                }
            }

            try
            {
                mapFragment.MapView.CommitTransaction(tagBuilder.Build());
                // The spinner is hidden 3 s later on the UI thread, so the callback thread is
                // not held.
                activityIndicator.PostDelayed(() => activityIndicator.Visibility = ViewStates.Invisible, 3000);
            }
            catch (Exception ec)
            {
                Android.Util.Log.Debug("Map Update", "Commit Failed: " + ec.Message);
            }
        }

        public void OnItemClick(AdapterView parent, Android.Views.View view, int position, long id)
        {
            // The adapter's checked state and the item's own flag are both toggled before the list
            // is redrawn.
            msaa.toggleChecked(position);

            MultiSelectArrayAdapter.CheckItem selectedItem = (MultiSelectArrayAdapter.CheckItem)parent.GetItemAtPosition(position);
            selectedItem.setChecked(!selectedItem.isChecked());
            msaa.NotifyDataSetChanged();
        }


        /// <summary>
        /// Builds a new adapter over results on each attach and wires the search list. The query
        /// listener is set only when an editor token exists, and closing the search view clears it
        /// while the cancelling guard is set.
        /// </summary>
        void DoLessCoolSearchAndFilter()
        {
            adapter = new SearchAdapter<SearchResult>(activity, Android.Resource.Layout.SimpleListItem2, Android.Resource.Id.Text1, results);
            searchList = activity.FindViewById<ListView>(Resource.Id.searchList);

            if (searchList != null)
            {
                searchList.Adapter = adapter;
                searchList.ItemSelected += SearchList_ItemSelected;
                searchList.ItemClick += SearchList_ItemClick;

                searchView = activity.FindViewById<Android.Widget.SearchView>(Resource.Id.meridianMapSearchView);
                searchView.SetQueryHint(this.Resources.GetText(Resource.String.search_placemarks));

                if (!string.IsNullOrEmpty(Com.Sysanex.Meridian.Meridian.Shared.EditorToken))
                {
                    searchView.SetOnQueryTextListener(this);
                }

                searchView.Close += (object o, Android.Widget.SearchView.CloseEventArgs args) =>
                {
                    cancelling = true;
                    ClearSearch();
                    cancelling = false;
                };
            }
        }

        /// <summary>
        /// InflateMenu SearchView and Spinner
        /// </summary> 
        void DoCoolToolbarStuff()
        {
            // Initialize Search Results
            adapter = new SearchAdapter<SearchResult>(activity, Android.Resource.Layout.SimpleListItem2, Android.Resource.Id.Text1, results);
            searchList = activity.FindViewById<ListView>(Resource.Id.searchList);
            searchList.Adapter = adapter;
            searchList.ItemSelected += SearchList_ItemSelected;
            searchList.ItemClick += SearchList_ItemClick;

            Android.Support.V7.Widget.Toolbar toolbar = activity.FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            toolbar.InflateMenu(Resource.Menu.search2);

            toolbar.MenuItemClick += delegate
            {
            };

            searchView = activity.FindViewById<Android.Widget.SearchView>(Resource.Id.meridianMapSearchView);
            et = (Android.Support.V7.Widget.SearchView.SearchAutoComplete)searchView.FindViewById(Resource.Id.search_src_text);

            searchView.SetQueryHint(this.Resources.GetText(Resource.String.search_placemarks));
            if (!string.IsNullOrEmpty(Com.Sysanex.Meridian.Meridian.Shared.EditorToken))
            {
                searchView.SetOnQueryTextListener(this);
            }

            // Get our menu item from the toolbar
            var menuItem = toolbar.Menu.FindItem(Resource.Id.spinnerfilter);
            // The spinner is the action view of the spinnerfilter menu item and is filled with
            // "All" and the service states.
            spinnerView = menuItem.ActionView.JavaCast<Spinner>();

            // Populate our spinner widget (will display as the dropdown)
            addItemsToSpinner(spinnerView);

            searchView.Close += (object o, Android.Widget.SearchView.CloseEventArgs args) =>
            {
                cancelling = true;
                ClearSearch();
                cancelling = false;
            };

            closeButton = (ImageView)searchView.FindViewById(Resource.Id.search_close_btn);

            var vi = searchView.FindViewById(Resource.Id.search_close_btn);
            menuItem.SetOnMenuItemClickListener(this);
        }

        public bool OnMenuItemClick(IMenuItem item)
        {
            return false;
        }

        /// <summary>
        /// Populate our Spinner widget
        /// </summary>
        /// <param name="spinner_nav"></param>
        private void addItemsToSpinner(Android.Widget.Spinner spinner_nav)
        {
            // The first entry is "All", followed by the name of each ServiceState in declaration
            // order.
            var list = new List<String>();
            list.Add("All");

            foreach (ServiceState state in Enum.GetValues(typeof(ServiceState)))
            {
                list.Add(state.ToString());
            }

            ArrayAdapter<string> adapter = new ArrayAdapter<string>(this.Context, Resource.Layout.spinner_item, list);
            adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            spinner_nav.Adapter = adapter;
        }

        /// <summary>
        /// Starts two pool tasks: one removes every tag marker, and the other waits one second and
        /// then re-adds, as visible, only the markers on the shown map. The calling thread sleeps
        /// one second before hiding the spinner.
        /// </summary>
        private void ShowAllTags()
        {
            activityIndicator = activity.FindViewById<ProgressBar>(Resource.Id.progress_bar);
            activityIndicator.Visibility = ViewStates.Visible;

            Task.Run(() =>
            {
                Transaction.Builder removeBuilder = new Transaction.Builder().SetType(Transaction.Type.Remove);
                foreach (var item in tagMarkers.Values)
                {
                    removeBuilder.AddMarker(item);
                }
                mapFragment.MapView.CommitTransaction(removeBuilder.Build());
            });

            Task.Run(() =>
            {
                Transaction.Builder updateBuilder = new Transaction.Builder().SetType(Transaction.Type.Update);
                Java.Lang.Thread.Sleep(1000);
                foreach (var item in tagMarkers.Values)
                {
                    if (mapFragment.MapView.MapKey.Id == item.Info.MapRef)
                    {
                        item.visible = true;
                        updateBuilder.AddMarker(item);
                    }
                }
                mapFragment.MapView.CommitTransaction(updateBuilder.Build());
            });
            Java.Lang.Thread.Sleep(1000);
            activityIndicator.Visibility = ViewStates.Invisible;
        }

        /// <summary>
        /// Removes every tag marker, then after one second re-adds those on the shown map, visible
        /// only if they pass both filters. A marker passes the state filter when its Serviced state
        /// was selected, and the label filter when any of its labels names a selected Tag. For
        /// example, with "Available" and "Beds" selected, an Available marker labelled "Beds" is
        /// shown and an Available marker without that label is hidden.
        /// </summary>
        private void FilterTags()
        {
            activityIndicator = activity.FindViewById<ProgressBar>(Resource.Id.progress_bar);
            activityIndicator.Visibility = ViewStates.Visible;

            Task.Run(() =>
            {
                Transaction.Builder tagBuilder = new Transaction.Builder().SetType(Transaction.Type.Remove);
                foreach (var item in tagMarkers.Values)
                {
                    tagBuilder.AddMarker(item);
                }
                mapFragment.MapView.CommitTransaction(tagBuilder.Build());
            });

            Task.Run(() =>
            {
                Transaction.Builder tagBuilder = new Transaction.Builder().SetType(Transaction.Type.Update);
                Java.Lang.Thread.Sleep(1000);

                if (MeridianGlobals.FilterResults == null || MeridianGlobals.FilterResults.Count == 0)
                {
                    // Nothing to see here... return
                    return;
                }

                // Show any markers that have been selected based on state
                List<ServiceState> stateResults = new List<ServiceState>();

                foreach (ServiceState item in Enum.GetValues(typeof(ServiceState)))
                {
                    foreach (object oitem in MeridianGlobals.FilterResults)
                    {
                        // GetType is compared for exact equality, so subclasses of SimpleList are
                        // not matched.
                        if (oitem.GetType() == typeof(SimpleList))
                        {
                            if ((oitem as SimpleList).ObjectType == item.ToString())
                            {
                                stateResults.Add(item);
                            }
                        }
                    }
                }

                var labelFilterList = new List<global::Meridian.Models.Tag>();

                // Show any markers that have been selected based on Labels
                foreach (object oitem in MeridianGlobals.FilterResults)
                {
                    if (oitem.GetType() == typeof(global::Meridian.Models.Tag))
                    {
                        // It's a Tag, we should use it!
                        var lab = oitem as global::Meridian.Models.Tag;
                        labelFilterList.Add(lab);
                    }
                }

                if (stateResults.Count != 0 || labelFilterList.Count != 0)
                {
                    foreach (var item in tagMarkers.Values)
                    {
                        if (mapFragment.MapView.MapKey.Id == item.Info.MapRef)
                        {
                            //Service
                            var a = false;
                            // An empty selection passes every marker, so with only labels selected
                            // the state filter lets all states through.
                            if (stateResults == null || stateResults.Count == 0)
                            {
                                a = true;
                            }
                            else
                            {
                                foreach (var service in stateResults)
                                {
                                    if (item.Info.Serviced == service)
                                    {
                                        a = true;
                                    }
                                }
                            }

                            //Label
                            var b = false;
                            if (labelFilterList != null && labelFilterList.Count > 0)
                            {
                                if (item.GetTagBeacon().Labels.Any(label => labelFilterList.Any(filter => filter.Name == label)))
                                {
                                    b = true;
                                }
                            }
                            else
                            {
                                b = true;
                            }

                            item.visible = a && b;
                            tagBuilder.AddMarker(item);

                        }
                    }
                }

                // Handle placemarks
                // Get a list of names
                List<string> filterList = new List<string>();
                // SimpleList entries of type "PlacemarkType" name placemarks, and each matching
                // placemark marker gets its own update transaction.
                foreach (object oitem in MeridianGlobals.FilterResults)
                {
                    if (oitem.GetType() == typeof(SimpleList))
                    {
                        var myClass = oitem as SimpleList;
                        if (myClass.ObjectType == "PlacemarkType")
                        {
                            filterList.Add(myClass.Name);
                        }
                    }
                }

                if (filterList.Count != 0)
                {
                    foreach (String item in filterList)
                    {
                        foreach (Marker marker in mapFragment.MapView.AllMarkers)
                        {
                            if (marker is PlacemarkMarker && ((PlacemarkMarker)marker).Name.Equals(item, StringComparison.OrdinalIgnoreCase)) //marker is PlacemarkMarker
                            {
                                mapFragment.MapView.CommitTransaction(new Transaction.Builder().SetType(Transaction.Type.Update).AddMarker(marker).Build());
                            }
                        }
                    }
                }

                try
                {
                    // The spinner is hidden on the main thread one second after the tag commit; a
                    // failed commit is logged and leaves the spinner shown.
                    mapFragment.MapView.CommitTransaction(tagBuilder.Build());
                    Java.Lang.Thread.Sleep(1000);
                    Device.BeginInvokeOnMainThread(() => activityIndicator.Visibility = ViewStates.Invisible);
                }
                catch (Exception ec)
                {
                    Android.Util.Log.Debug("Map Update", "Commit Failed: " + ec.Message);
                }
            });
        }

        /// <summary>
        /// Cancels the query, empties the text without submitting it, collapses the search view,
        /// hides the list and shows the map frame again.
        /// </summary>
        void ClearSearch()
        {
            if (searchQuery != null)
            {
                searchQuery.Cancel();
                searchQuery = null;
            }
            if (searchView != null)
            {
                searchView.SetQuery("", false);
                searchView.OnActionViewCollapsed();
            }
            if (searchList != null)
            {
                searchList.Visibility = ViewStates.Gone;
            }
            if (fr != null)
            {
                if (fr.Visibility != ViewStates.Visible)
                {
                    fr.Visibility = ViewStates.Visible;
                }
            }
        }

        async void SearchList_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The result is taken before ClearSearch runs, and the cancelling guard keeps the
            // clearing from starting a new search.
            SearchResult result = results[e.Position];
            searchList.Visibility = ViewStates.Gone;

            GoSearchResult(result);

            cancelling = true;
            ClearSearch();
            cancelling = false;
        }

        /// <summary>
        /// A placemark on another map becomes a pending zoom target with its map, coordinates and
        /// name before the map switches, and the load step zooms once the map is shown. On the same
        /// map it zooms after 300 ms. A tag is refreshed from "/asset-beacons/" plus its MAC and
        /// positioned from its default calculation. A tag with no map shows a dialog.
        /// </summary>
        async void GoSearchResult(SearchResult result)
        {
            if (result.Type == SearchResult.ResultType.Placemark)
            {
                if (result.Placemark.Key.Parent.Id != mapFragment.MapView.MapKey.Id)
                {
                    var p = result.Placemark;
                    var sp = new SinglePlacemark();
                    sp.MapRef = p.Key.Parent.Id;
                    sp.X = p.GetX().ToString();
                    sp.Y = p.GetY().ToString();
                    sp.Name = p.Name;

                    MeridianGlobals.ZoomToLocation = sp;

                    GotoSinglePlacemark = sp;
                    mapFragment.MapView.MapKey = p.Key.Parent;
                }
                else
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        Java.Lang.Thread.Sleep(300);
                        ZoomPlacemark(result.Placemark);
                    });
                }
            }
            else if (result.Type == SearchResult.ResultType.Tag)
            {
                TagBeacon tag = result.Tag;
                var tempTag = await MeridianGlobals.DataManager.RefreshMeridianDataAsync<AssetTag>("/asset-beacons/" + tag.Mac);

                if (tempTag != null)
                {
                    tempTag.X = tempTag.Calculation.DefaultCalculation.Location.X;
                    tempTag.Y = tempTag.Calculation.DefaultCalculation.Location.Y;
                    tempTag.MapRef = tempTag.Calculation.DefaultCalculation.Location.MapRef;
                    tempTag.CurrentAppRef = tempTag.Calculation.DefaultCalculation.Location.AppRef;

                    if (!String.IsNullOrEmpty(tempTag.MapRef))
                    {
                        if (tempTag.MapRef != mapFragment.MapView.MapKey.Id)
                        {
                            MeridianGlobals.ZoomToLocation = tempTag;
                            GotoSinglePlacemark = tempTag;
                            mapFragment.MapView.MapKey = EditorKey.ForMap(tempTag.MapRef, MeridianGlobals.APP_KEY);
                        }
                        else
                        {
                            MeridianGlobals.ZoomToLocation = tempTag;
                            this.GotoSinglePlacemark = tempTag;
                            ZoomLocation();
                        }
                    }
                    else
                    {
                        AlertDialog alert = new AlertDialog.Builder(activity).Create();
                        alert.SetTitle("Location Undefined");
                        alert.SetMessage("No location found for the asset tag.");
                        alert.SetButton("Ok", (a, b) =>
                        {
                        });

                        alert.Show();
                    }
                }
            }
        }

        /// <summary>
        /// A location on another map is stored as the pending target and the map switches, so
        /// MapEventListener_Loaded zooms after the load; on the shown map it zooms at once.
        /// </summary>
        private void ZoomLocation(ILocation iLocation)
        {
            if (iLocation.MapRef != mapFragment.MapView.MapKey.Id)
            {
                MeridianGlobals.ZoomToLocation = iLocation;
                GotoSinglePlacemark = iLocation;
                mapFragment.MapView.MapKey = EditorKey.ForMap(iLocation.MapRef, MeridianGlobals.APP_KEY);
            }
            else
            {
                MeridianGlobals.ZoomToLocation = iLocation;
                this.GotoSinglePlacemark = iLocation;
                ZoomLocation();
            }
        }

        /// <summary>
        /// Works like ZoomLocation for a SinglePlacemark: a different MapRef switches maps and
        /// leaves the zoom pending, and the same map zooms at once.
        /// </summary>
        private void ZoomSinglePlacemark(SinglePlacemark singlePlacemark)
        {
            if (singlePlacemark.MapRef != mapFragment.MapView.MapKey.Id)
            {
                MeridianGlobals.ZoomToLocation = singlePlacemark;
                GotoSinglePlacemark = singlePlacemark;
                mapFragment.MapView.MapKey = EditorKey.ForMap(singlePlacemark.MapRef, MeridianGlobals.APP_KEY);
            }
            else
            {
                MeridianGlobals.ZoomToLocation = singlePlacemark;
                this.GotoSinglePlacemark = singlePlacemark;
                ZoomLocation();
            }
        }

        void SearchList_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            SearchResult result = results[e.Position];
            SearchResult lastResult = results[results.Count - 1];
        }

        /// <summary>
        /// Builds a tag beacon from JSON on the shown map at point (400,400) and passes it through
        /// OnTagsUpdated, which draws it only if an asset tag with its MAC exists.
        /// </summary>
        void AddTestTag()
        {
            JSONObject tag = new JSONObject();
            tag.Put("mac", "ff:ff:ff:ff:ff:ff");

            JSONObject editor_data = new JSONObject();
            editor_data.Put("name", "Test");
            editor_data.Put("image_url", "");
            tag.Put("editor_data", editor_data);

            JSONObject location = new JSONObject();
            location.Put("map_id", mapFragment.MapView.MapKey.Id);
            location.Put("location_id", MeridianGlobals.APP_KEY);
            location.Put("x", 400);
            location.Put("y", 400);

            JSONObject defLocation = new JSONObject();
            defLocation.Put("location", location);
            defLocation.Put("timestamp", 1d);
            defLocation.Put("confidence", 0.5);

            JSONObject calc = new JSONObject();
            calc.Put("default", defLocation);
            tag.Put("calculations", calc);

            var list = new List<TagBeacon>();
            TagBeacon t = TagBeacon.FromJSON(tag);
            list.Add(t);
            OnTagsUpdated(list);
        }

        /// <summary>
        /// Stream of asset tag positions; its listener calls OnTagsUpdated and OnTagsRemoved, and
        /// it is restarted for each map.
        /// </summary>
        TagStream tagStream;

        /// <summary>
        /// Frame that holds the map fragment, and that search callbacks show again when the result
        /// list closes.
        /// </summary>
        FrameLayout fr;

        void OnDisappearing(object sender, System.EventArgs eventArgs)
        {
        }

        /// <summary>
        /// Stops everything DoAttached and MapEventListener_Loaded started: timers, location and
        /// search requests, directions, the tag stream, subscriptions and fragment listeners. A
        /// second try block then disposes the MapView and removes the fragment synchronously, so a
        /// failure in the first block does not keep the fragment.
        /// </summary>
        void DoDisappearing()
        {
            try
            {
                if (friendsTimerTask != null)
                {
                    friendsTimerTask.Cancel();
                    friendsTimerTask = null;
                }

                if (friendsTimer != null)
                {
                    friendsTimer.Cancel();
                    friendsTimer = null;
                }

                if (msaa != null)
                {
                    multichoiceDialog = null;
                    msaa = null;
                }

                if (lrl != null)
                {
                    lrl.Changed -= Lrl_Changed;
                    lrl.NotFound -= LrlOnNotFound;
                    lrl.Dispose();
                    lrl = null;
                }

                if (searchQuery != null)
                {
                    searchQuery.Cancel();
                    searchQuery = null;
                }

                // A nested try keeps a failure while cancelling the location request from skipping
                // the remaining teardown steps.
                try
                {
                    if (request != null && request.IsRunning)
                    {
                        request.Cancel();
                        request = null;
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }

                if (directionsBuilder != null)
                {
                    directionsBuilder.SetListener(null);
                }

                if (directions != null)
                {
                    directions.Cancel();
                }

                if (tagStream != null)
                {
                    tagStream.StopUpdatingTags();
                }

                if (lrq != null)
                {
                    if (lrq.IsRunning)
                    {
                        lrq.Cancel();
                    }
                    lrq = null;
                }

                MessagingCenter.Unsubscribe<MeridianMessage>(this, MeridianMessages.SwitchSearch);
                MessagingCenter.Unsubscribe<MeridianMessage>(this, MeridianMessages.CloseDirections);

                MessagingCenter.Unsubscribe<SinglePlacemark>(this, MeridianMessages.GetDirectionsToPlacemarkOnMap);
                MessagingCenter.Unsubscribe<ILocation>(this, MeridianMessages.GetDirectionsToPlacemarkOnMap);
                MessagingCenter.Unsubscribe<SinglePlacemark>(this, MeridianMessages.SelectPlacemarkOnMap);
                MessagingCenter.Unsubscribe<ILocation>(this, MeridianMessages.SelectPlacemarkOnMap);


                MessagingCenter.Unsubscribe<SwitchLocationUpdateInfo>(this, MeridianMessages.SwitchLocationUpdates);

                MessagingCenter.Unsubscribe<ShowMapSelector>(this, "ShowMapSelector");

                MessagingCenter.Unsubscribe<LocationSharingManager, LocationSharingUser>(this, MeridianMessages.LoadLocationSharingUserMessage);

                if (MeridianGlobals.CurrentProject.Filtering)
                {
                    MessagingCenter.Unsubscribe<MeridianMessage>(this, MeridianMessages.SwitchFilter);
                    MessagingCenter.Unsubscribe<MeridianMessage>(this, "DoFilter");
                }

                if (mapFragment != null)
                {
                    mapFragment.SetMapEventListener(null);
                    mapFragment.SetMarkerEventListener(null);
                    mapFragment.SetDirectionsEventListener(null);
                }

            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

            try
            {
                if (mapFragment != null)
                {
                    if (mapFragment.MapView != null)
                    {
                        mapFragment.MapView.SetShowsUserLocation(true);
                        mapFragment.MapView.Dispose();
                    }
                    mapFragment.SetMapEventListener(null);
                    mapFragment.SetMarkerEventListener(null);
                    mapFragment.SetDirectionsEventListener(null);
                }
                var ft = activity.SupportFragmentManager.BeginTransaction();

                ft.Remove(mapFragment);
                // CommitNow removes the fragment before this method returns, instead of leaving it
                // queued.
                ft.CommitNow();
                System.GC.Collect();
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        /// <summary>
        /// Detaching tears everything down; the next attach rebuilds it through SetCurrentMap and
        /// DoAttached.
        /// </summary>
        protected override void OnDetachedFromWindow()
        {
            DoDisappearing();
        }

        /// <summary>
        /// SetCurrentMap runs only once the fragment has a MapView, so a map chosen while detached
        /// is shown before the listeners are registered again.
        /// </summary>
        protected override void OnAttachedToWindow()
        {
            if (mapFragment != null && mapFragment.MapView != null)
            {
                SetCurrentMap();
            }

            DoAttached();
        }

        /// <summary>
        /// If the target map is in the same app as the current map, only the MapKey is swapped.
        /// Otherwise a new fragment is built and placed in the map frame. GetCurrentMap is called
        /// once here, because each call can clear currentMapID.
        /// </summary>
        void SetCurrentMap()
        {
            var currentMap = GetCurrentMap();
            // Maps under the same app share the fragment, and only the key changes. A different
            // app needs a new fragment, which is also published to MeridianManagerAndroid, and
            // DoAttached then registers the listeners on it.
            if (mapFragment.MapView.MapKey.Parent.Id == currentMap.Parent.Id)
            {
                mapFragment.MapView.MapKey = currentMap;
            }
            else
            {
                var builder = new MapFragment.Builder().SetMapKey(currentMap);
                mapFragment = builder.Build();
                MeridianManagerAndroid.MapFragment = mapFragment;
                var ft = activity.SupportFragmentManager.BeginTransaction();
                ft.Replace(fr.Id, mapFragment);
                ft.Commit();
            }
        }

        /// <summary>
        /// MapEventListener Methods
        /// </summary>
        /// <param name="p0"></param>
        public void OnLocationUpdated(Com.Sysanex.Meridian.Location.MeridianLocation p0)
        {
            // Only logs when the MapView, app key or user location is missing. A thrown exception
            // is shown as a long toast with its message and stack trace.
            try
            {
                if (mapFragment != null)
                {
                    if (mapFragment.MapView == null || mapFragment.MapView.AppKey == null || mapFragment.MapView.UserLocation == null)
                    {
                        Android.Util.Log.Info("MapEventListener", "mapFragment.MapView or mapFragment.MapView.AppKey null");
                    }
                }
            }
            catch (Java.Lang.Exception e)
            {
                Console.WriteLine(e);
                Android.Widget.Toast.MakeText(activity, e.Message + e.StackTrace, Android.Widget.ToastLength.Long).Show();
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                Android.Widget.Toast.MakeText(activity, e.Message + e.StackTrace, Android.Widget.ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// Reports only while the fragment is attached to an activity. A Volley 401 response asks
        /// the user to check the editor token; otherwise the error's localized message, or the
        /// default invalid-map text, is shown. The spinner is hidden afterwards.
        /// </summary>
        public void OnMapLoadFail(Java.Lang.Throwable p0)
        {
            if (mapFragment.IsAdded && mapFragment.Activity != null)
            {
                string errorMessage = Resources.GetString(Resource.String.mr_error_invalid_map);
                if (p0 != null)
                {
                    Com.Android.Volley.VolleyError ve = p0 as Com.Android.Volley.VolleyError;
                    if (ve != null && ve.NetworkResponse != null && ve.NetworkResponse.StatusCode == 401)
                    {
                        errorMessage = "HTTP 401 Error: Please verify the Editor token.";
                    }
                    else if (!string.IsNullOrEmpty(p0.LocalizedMessage))
                    {
                        errorMessage = p0.LocalizedMessage;
                    }
                }
                new AlertDialog.Builder(mapFragment.Activity)
                        .SetTitle(Resource.String.error)
                        .SetMessage(errorMessage)
                        .SetIcon(Android.Resource.Drawable.IcDialogAlert)
                        .SetPositiveButton(Resource.String.ok_button, (sender, args) => { })
                        .Show();

                if (activityIndicator.Visibility == ViewStates.Visible)
                {
                    activityIndicator.Visibility = ViewStates.Invisible;
                }
            }
        }

        public void OnMapLoadFinish()
        {
            // Do nothing
        }

        /// <summary>
        /// The spinner shown here is hidden by OnMapRenderFinish or by the location and directions
        /// callbacks.
        /// </summary>
        public void OnMapLoadStart()
        {
            if (activityIndicator.Visibility != ViewStates.Visible)
            {
                activityIndicator.Visibility = ViewStates.Visible;
            }
        }
    }
}
