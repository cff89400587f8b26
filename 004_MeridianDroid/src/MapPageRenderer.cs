/*
 * Hosts a map SDK fragment inside a Xamarin.Forms page and acts as its map, marker and directions
 * listener, and also as the listener for tag streaming, placemark search and the search view. On
 * attach, GetCurrentMap picks the map and DoAttached wires listeners and subscriptions. Once the
 * map renders, OnMapRenderFinish styles placemarks and adds area polygons, then
 * MapEventListener_Loaded either zooms to a pending target or asks for the user's location.
 * Directions keep a destination in DdAfterSearch until SearchLocationRequestListener supplies a
 * start point. Tag markers live in tagMarkers, FriendTimerTask refreshes friend markers into
 * static state, and detaching tears everything down.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Systems;
using Android.Views;
using Android.Widget;

using Com.Sysanex.Meridian.Editor;
using Com.Sysanex.Meridian.Location;
using Com.Sysanex.Meridian.Maps;
using Com.Sysanex.Meridian.Maps.Directions;
using Com.Sysanex.Meridian.Maps.Levelpicker;
using Com.Sysanex.Meridian.Search;
using Com.Sysanex.Meridian.Tags;
using Meridian.Droid.Interfaces;
using Java.Lang;
using Org.Json;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ColorExtensions = Xamarin.Forms.Platform.Android.ColorExtensions;
using Android.Support.V7.Widget;
using Android.Support.V4.App;

using Meridian.Interfaces;
using System.Threading;
using System.Collections;
using Meridian.CustomObjects;
using Android.App;

using Android.Support.V4.Graphics.Drawable;
using Org.Json;
using Android.Support.V4.Content;
using Android.Support.V4.View;
using Android.Support.V7.App;
using Debug = System.Diagnostics.Debug;
using Meridian.Service;

using Meridian.Models;
using Meridian.Droid.Models;
using Meridian.Droid.Helpers;
using SearchView = Android.Widget.SearchView;

using Application = Android.App.Application;
using View = Android.Views.View;
using Color = Android.Graphics.Color;
using ProgressBar = Android.Widget.ProgressBar;
using ListView = Android.Widget.ListView;
using RelativeLayout = Android.Widget.RelativeLayout;
using AlertDialog = Android.App.AlertDialog;
using Log = Android.Util.Log;

using FFImageLoading;

namespace Meridian.Droid {
    /// <summary>
    /// One instance serves many roles. DoAttached passes it to the fragment as map, marker and
    /// directions listener, the tag stream and search builders take it as their listener, and the
    /// search view reports query changes to it. State such as tagMarkers, DdAfterSearch and
    /// activityIndicator is shared across these callbacks, so a change made for one flow can affect
    /// the others.
    /// </summary>
    public class MapPageRenderer : PageRenderer, Com.Sysanex.Meridian.Maps.Directions.Directions.IDirectionsRequestListener, MapView.IDirectionsEventListener, TagStream.IListener, MapView.IMarkerEventListener, IUpdateMarker, Com.Sysanex.Meridian.Search.Search.ISearchListener, Android.Support.V7.Widget.SearchView.IOnQueryTextListener, IMenuItemOnMenuItemClickListener, SearchView.IOnQueryTextListener, AdapterView.IOnItemClickListener, MapView.IMapEventListener
    {
        /// <summary>
        /// Android log tag for the Log.Info calls. Inside the loops of OnTagsRemoved and
        /// OnTagsUpdated, the loop variables named tag hide this field.
        /// </summary>
        readonly string tag = "Map";

        /// <summary>
        /// The first OnTagsUpdated call sets this to false, so only the first batch of tag updates
        /// for this renderer shows the progress indicator. Nothing here sets it back to true.
        /// </summary>
        private bool firstTime = true;

        /// <summary>
        /// Search results in list order. SearchList_ItemClick indexes this list with the tapped
        /// position, so it must stay in step with the adapter. UpdateSearchResults clears it before
        /// each query and OnSearchResult appends to it. The same list instance is passed to the
        /// SearchAdapter constructor.
        /// </summary>
        List<Com.Sysanex.Meridian.Search.SearchResult> results = new List<Com.Sysanex.Meridian.Search.SearchResult>();

        /// <summary>
        /// Holds one marker per tag beacon on the current map. OnTagsUpdated adds entries and
        /// UpdateMarker swaps the marker stored under a key. RemoveTagMarkers takes the markers off
        /// the map and empties the dictionary. OnTagsRemoved takes markers off the map but leaves
        /// their entries here.
        /// </summary>
        Dictionary<TagBeacon, TagLocationMarker> tagMarkers = new Dictionary<TagBeacon, TagLocationMarker>();

        /// <summary>
        /// Request codes that SearchLocationRequestListener.OnActivityResult compares against.
        /// PLACEMARK_SEARCHONLY_CODE is the code it passes when it starts the search activity.
        /// </summary>
        public static readonly int
PLACEMARK_PICKER_CODE = 42,
  PLACEMARK_SEARCHONLY_CODE = 44;

        bool mapShown = false;

        MarkerEventListener markerEventListener;

        /// <summary>
        /// The hosted map fragment. Almost every callback dereferences it, so it must be set before
        /// the view is attached. SetCurrentMap can replace it with a newly built fragment, which is
        /// then also stored in MeridianManagerAndroid.MapFragment.
        /// </summary>
        MapFragment mapFragment;

        /// <summary>
        /// Host activity, used for dialogs, view lookups and the support fragment manager. The code
        /// casts it to FragmentActivity, AppCompatActivity and Activity; a FormsAppCompatActivity
        /// derives from all three, so these casts hold.
        /// </summary>
        FormsAppCompatActivity activity;

        /// <summary>
        /// Root native view of the page. OnLayout measures and places it, and RefreshMapLabel and
        /// DoAttached look up the map labels and the level-picker image inside it.
        /// </summary>
        View _view;

        public bool ShowPlacemarks = true;
        /// <summary>
        /// When true, MapEventListener_Loaded starts the friend location timer, but only if the
        /// project uses location sharing and the upload service is running.
        /// </summary>
        public bool ShowFriends;
        public bool ShowAssets;

        /// <summary>
        /// One-shot memory of the last zoom target's map; GetCurrentMap reads it and clears it.
        /// </summary>
        string currentMapID;

        /// <summary>
        /// MapEventListener_Loaded starts request to place the user on a map. The directions paths
        /// start lrq to find a route source. DoDisappearing cancels whichever one is still running.
        /// </summary>
        LocationRequest request, lrq;

        /// <summary>
        /// Receives the result of request. DoDisappearing unsubscribes Lrl_Changed and
        /// LrlOnNotFound before disposing it.
        /// </summary>
        private LocationRequesListener lrl;

        private bool locationfound;

        private string pm;

        /// <summary>
        /// True from a directions start callback until the matching cancel or close. While it is
        /// set, Lrl_Changed does not move the map to the user's location.
        /// </summary>
        private bool gettingDirections;

        /// <summary>
        /// Only hands the context to the base renderer. Map listeners, views and subscriptions are
        /// wired when the view is attached to a window.
        /// </summary>
        public MapPageRenderer(Context context) : base(context) {
        }

        /// <summary>
        /// Called by the map view after a map is drawn. The three styling passes share one try
        /// block, so an exception in one (for example an unparsable color or area) skips the passes
        /// after it. When appearing is set, the method may switch the map and return early.
        /// Otherwise it runs the loaded handling, hides the progress indicator unless a directions
        /// target is pending, and clears tag and friend markers.
        /// </summary>
        public void OnMapRenderFinish() {
            try {


                // Each hide entry is compared case-insensitively with every placemark marker name.
                // Each match is removed in its own Remove transaction, so the cost grows with
                // entries times markers.
                if (MeridianGlobals.HidePlacemarkList != null) {
                    foreach (var sp in MeridianGlobals.HidePlacemarkList) {
                        foreach (Com.Sysanex.Meridian.Maps.Marker marker in mapFragment.MapView.AllMarkers) {
                            if (marker is PlacemarkMarker) {
                                if (((PlacemarkMarker)marker).Name.Equals(sp.Name, StringComparison.OrdinalIgnoreCase)) {
                                    mapFragment
                                        .MapView
                                        .CommitTransaction(
                                            new Transaction.Builder()
                                                .SetType(Transaction.Type.Remove)
                                                .AddMarker(marker)
                                                .Build());
                                }
                            }
                        }
                    }
                }
                // A placemark marker's icon color is changed by replacing the marker. A new marker
                // is built from the same placemark with the tint, then the old one is removed and
                // the new one committed as an Update, in two separate transactions.
                if (MeridianGlobals.ColorPlacemarkList != null) {
                    foreach (var sp in MeridianGlobals.ColorPlacemarkList) {
                        foreach (Com.Sysanex.Meridian.Maps.Marker marker in mapFragment.MapView.AllMarkers) {

                            if (marker is PlacemarkMarker) {
                                if (((PlacemarkMarker)marker).Name.Equals(sp.Name, StringComparison.OrdinalIgnoreCase)) {
                                    PlacemarkMarker pM = marker as PlacemarkMarker;

                                    // Xamarin.Forms Color.FromHex parses strings such as "#FF0000"
                                    // or "#80FF0000". ColorExtensions.ToAndroid turns the result
                                    // into an Android color for the marker builder.
                                    Color c = ColorExtensions.ToAndroid(Xamarin.Forms.Color.FromHex(sp.Color));

                                    PlacemarkMarker pmNew = new PlacemarkMarker.Builder(Context, pM.Placemark).SetIconColor(c).Build();


                                    mapFragment
                                        .MapView
                                        .CommitTransaction(
                                            new Transaction.Builder()
                                                .SetType(Transaction.Type.Remove)
                                                .AddMarker(marker)
                                                .Build());
                                    mapFragment
                                        .MapView
                                        .CommitTransaction(
                                            new Transaction.Builder()
                                                .SetType(Transaction.Type.Update)
                                                .AddMarker(pmNew)
                                                .Build());

                                }
                            }
                        }
                    }
                }
                // Area polygons are drawn only when ShowAreas is on and the REST placemark cache
                // is loaded. Even then, only placemarks with an Area on the current map (MapRef
                // equal to the map id) get a polygon.
                if (MeridianGlobals.ShowAreas && global::Meridian.Service.RestService._meridianPlacemarks != null) {
                    List<Com.Sysanex.Meridian.Maps.Marker> markers = new List<Com.Sysanex.Meridian.Maps.Marker>();
                    foreach (SinglePlacemark sp in global::Meridian.Service.RestService._meridianPlacemarks) {
                        if (sp.Area != null && mapFragment.MapView.MapInfo.Key.Id == sp.MapRef) {
                            // Area is a flat comma-separated list read as x,y pairs with the
                            // invariant culture; "10,20,30,20,30,40" gives the points (10,20),
                            // (30,20) and (30,40). Empty entries are dropped before pairing. An
                            // odd count of numbers makes area[i + 1] throw; the outer catch logs
                            // it and the remaining polygons are skipped.
                            var area = sp.Area.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            List<PointF> points = new List<PointF>();
                            for (int i = 0; i < area.Length; i += 2) {
                                PointF data = new PointF(Convert.ToSingle(area[i], CultureInfo.InvariantCulture), Convert.ToSingle(area[i + 1], CultureInfo.InvariantCulture));
                                points.Add(data);
                            }
                            PolygonMarker pm = new PolygonMarker(Context, mapFragment.MapView.MapInfo, sp, points);
                            pm.Name = sp.Name;
                            // Min and max zoom are set to ZoomLevelWorld and ZoomLevelAtom, the
                            // same range that OnTagsUpdated and UpdateMarker give tag markers.
                            pm.MaxZoomLevel = MapInfo.ZoomLevel.ZoomLevelAtom;
                            pm.MinZoomLevel = MapInfo.ZoomLevel.ZoomLevelWorld;
                            pm.Collision = false;
                            markers.Add(pm);
                        }
                    }
                    // All polygons go into one transaction with a 500 ms animation. Nothing is
                    // committed when the current map has no areas.
                    if (markers.Count > 0) {
                        mapFragment
                            .MapView
                            .CommitTransaction(
                                new Transaction.Builder().
                                    SetAnimationDuration(500).
                                    AddMarkers(markers).
                                    Build());
                    }
                }
            } catch (System.Exception ex) {
                System.Console.WriteLine(ex);
            }
            // DoAttached sets appearing as its last step. On the first render after attaching,
            // this checks GetCurrentMap, which can consume currentMapID. If that names a different
            // map, the key is switched and the method returns, so the loaded handling below runs
            // on a later call, when appearing is already false.
            if (appearing) {
                appearing = false;
                var currentMap = GetCurrentMap();
                if (mapFragment.MapView.MapKey.Id != currentMap.Id) {
                    mapFragment.MapView.MapKey = currentMap;
                    return;
                }
            }
            // The loaded handling is called directly rather than through an event; it does not
            // read sender or args.
            MapEventListener_Loaded(this, EventArgs.Empty);

            // While a directions target is pending the indicator stays up; the directions flow
            // hides it later.
            if (MeridianGlobals.GetMapPlacemark == null) {
                activityIndicator.Visibility = ViewStates.Invisible;
            }
            // Clears the tag and friend markers left from the previous map. New tag markers arrive
            // through the stream restarted in MapEventListener_Loaded, and friend markers on the
            // next timer tick.
            RemoveTagMarkers();
        }

        /// <summary>
        /// Removes all tag markers in one Remove transaction, then friend markers in another when
        /// location sharing is on. Both dictionaries are cleared in finally blocks, so they end up
        /// empty even if a commit throws. After a friend render, friendMarkerOn is the same
        /// dictionary instance as the timer task's friendMarkers, so clearing it empties that one
        /// too.
        /// </summary>
        void RemoveTagMarkers() {
            if (tagMarkers != null) {
                try {
                    if (tagMarkers.Count > 0) {
                        var builder = new Transaction.Builder()
                            .SetType(Transaction.Type.Remove);

                        foreach (var tagMarker in tagMarkers.Values) {
                            builder.AddMarker(tagMarker);
                        }
                        mapFragment.MapView.CommitTransaction(builder.Build());
                    }
                } catch (System.Exception ex) {
                    System.Console.WriteLine(ex);
                } finally {
                    tagMarkers?.Clear();
                }

            }
            try {
                if (MeridianGlobals.CurrentProject.UsesLocationSharing && friendMarkerOn != null && friendMarkerOn.Count > 0) {
                    var buildertag = new Transaction.Builder()
                        .SetType(Transaction.Type.Remove);

                    foreach (var ls in friendMarkerOn.Values) {
                        buildertag.AddMarker(ls);
                    }
                    mapFragment.MapView.CommitTransaction(buildertag.Build());
                }
            } catch (System.Exception ex) {
                System.Console.WriteLine(ex);
            } finally {
                friendMarkerOn?.Clear();
            }
        }

        public void OnMapTransformChange(Matrix p0) {
        }

        /// <summary>
        /// Starts directions to every loaded placemark whose name equals currentPlacemarkName,
        /// using an ordinal, case-sensitive comparison. If several placemarks share the name,
        /// StartDirections is called once for each.
        /// </summary>
        public void OnPlacemarksLoadFinish() {
            if (mapFragment == null) { return; }
            foreach (var placemark in mapFragment.MapView.Placemarks) {
                if (placemark.Name == currentPlacemarkName) {
                    mapFragment.StartDirections(DirectionsDestination.ForPlacemarkKey(placemark.Key));
                }
            }
        }

        public bool OnLocationButtonClick() {
            return false;
        }

        public void OnOrientationUpdated(MeridianOrientation p0) {
        }

        /// <summary>
        /// Only logs when the map view, its app key or its user location is missing. Any exception
        /// is printed and shown in a long toast with its message and stack trace.
        /// </summary>
        public void OnLocationUpdated(MeridianLocation p0) {
            try {
                if (mapFragment != null) {
                    if (mapFragment.MapView == null || mapFragment.MapView.AppKey == null || mapFragment.MapView.UserLocation == null) {
                        Log.Info("MapEventListener", "mapFragment.MapView or mapFragment.MapView.AppKey null");
                    }
                }
            } catch (Java.Lang.Exception ex) {
                Console.WriteLine(ex);
                Toast.MakeText(activity, ex.Message + ex.StackTrace, ToastLength.Long).Show();
            } catch (System.Exception ex) {
                Console.WriteLine(ex);
                Toast.MakeText(activity, ex.Message + ex.StackTrace, ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// Runs only while the fragment is added to an activity, because the dialog is built on
        /// that activity. The message starts as the invalid-map resource string. A Volley HTTP 401
        /// response replaces it with a token hint; otherwise a non-empty localized message from the
        /// throwable replaces it. The OK button only dismisses the dialog.
        /// </summary>
        public void OnMapLoadFail(Java.Lang.Throwable p0) {
            if (mapFragment.IsAdded && mapFragment.Activity != null) {
                string message = Resources.GetString(Resource.String.mr_error_invalid_map);
                if (p0 != null) {
                    if (p0 is Com.Android.Volley.VolleyError volleyError && volleyError.NetworkResponse != null && volleyError.NetworkResponse.StatusCode == 401) {
                        message = "HTTP 401 Error: Please verify the Editor token.";
                    } else if (!string.IsNullOrEmpty(p0.LocalizedMessage)) {
                        message = p0.LocalizedMessage;
                    }
                }
                new AlertDialog.Builder(mapFragment.Activity)
                    .SetTitle(Resource.String.error)
                    .SetMessage(message)
                    .SetIcon(Android.Resource.Drawable.IcDialogAlert)
                    .SetPositiveButton(Resource.String.ok_button, (sender, args) => {
                    })
                    .Show();
                if (activityIndicator.Visibility == ViewStates.Visible) {
                    activityIndicator.Visibility = ViewStates.Invisible;
                }
            }
        }

        public void OnMapLoadFinish() {
        }

        /// <summary>
        /// Shows the indicator while a map loads. OnMapRenderFinish, OnMapLoadFail and
        /// ZoomToRectangle are among the places that hide it again.
        /// </summary>
        public void OnMapLoadStart() {
            if (activityIndicator.Visibility != ViewStates.Visible) {
                activityIndicator.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Lrl_Changed sets this once it has placed the user on a map. From then on,
        /// MapEventListener_Loaded skips the current-location request.
        /// </summary>
        bool _locationSet = false;

        /// <summary>
        /// Pending zoom target. DoAttached copies MeridianGlobals.ZoomToLocation into it, and
        /// search handling sets it before switching maps. MapEventListener_Loaded calls
        /// ZoomLocation while it is set, and ZoomLocation clears it only when it finds the target.
        /// </summary>
        public ILocation GotoSinglePlacemark;

        /// <summary>
        /// Name that OnPlacemarksLoadFinish matches against to start directions once placemarks
        /// load.
        /// </summary>
        public string currentPlacemarkName;

        /// <summary>
        /// Runs after each render that the appearing check does not redirect. A pending zoom target
        /// takes priority over the location request. Otherwise, until _locationSet is true, it
        /// creates a new LocationRequesListener and starts a current-location request, which needs
        /// the map view's app key. It then starts the friend timer, restarts the tag stream for the
        /// current map, refreshes labels and colors, rewires the level-picker buttons and announces
        /// the map.
        /// </summary>
        void MapEventListener_Loaded(object sender, EventArgs e) {
            Log.Info(tag, "MapEventListener_Loaded");

            if (GotoSinglePlacemark != null) {
                ZoomLocation();
            } else if (!_locationSet) {
                Device.BeginInvokeOnMainThread(() => {
                    activityIndicator.Visibility = ViewStates.Visible;
                });
                lrl = new LocationRequesListener();
                lrl.Changed += Lrl_Changed;
                lrl.NotFound += LrlOnNotFound;
                if (mapFragment.MapView != null && mapFragment.MapView.AppKey != null) {
                    request = LocationRequest.RequestCurrentLocation(Context, mapFragment.MapView.AppKey, lrl);
                } else {
                    Log.Info(tag, "mapFragment.MapView or mapFragment.MapView.AppKey null");
                }
            }
            // The timer is created once and keeps running across map changes; a later load only
            // points the existing task at the current map view. The first run is scheduled
            // immediately and repeats every 5000 ms.
            if (ShowFriends) {
                if (MeridianGlobals.CurrentProject.UsesLocationSharing) {
                    if (Com.Sysanex.Meridian.Locationsharing.LocationSharing.Shared().IsUploadingServiceRunning) {
                        if (friendsTimerTask == null) {
                            friendsTimerTask = new FriendTimerTask(mapFragment.MapView, Context);
                        } else {
                            friendsTimerTask.mapView = mapFragment.MapView;
                        }

                        if (friendsTimer == null) {
                            friendsTimer = new Java.Util.Timer();
                            friendsTimer.Schedule(friendsTimerTask, new Java.Util.Date(), 5000);
                        }
                    }
                }
            }

            // A TagStream is built for one map key, so an existing stream is stopped and replaced
            // for the current map. A first stream is created only when tags are enabled and an
            // editor token is set.
            if (tagStream != null) {
                tagStream.StopUpdatingTags();
                tagStream = new TagStream.Builder()
                    .AddMapKey(mapFragment.MapView.MapKey)
                    .SetListener(this)
                    .Build();
                tagStream.StartUpdatingTags();
            } else if (MeridianGlobals.ShowTags && !string.IsNullOrEmpty(MeridianGlobals.EDITOR_TOKEN)) {
                tagStream = new TagStream.Builder()
                    .AddMapKey(mapFragment.MapView.MapKey)
                    .SetListener(this)
                    .Build();
                tagStream.StartUpdatingTags();
            }

            RefreshMapLabel();

            try {
                // Color.ParseColor throws on a string it cannot parse, such as "blue-ish", and the
                // catch only logs it; a bad accent color therefore also skips the brand tint.
                // Below Lollipop, the indeterminate drawable is tinted through DrawableCompat
                // wrapping. From Lollipop on, a SrcIn color filter is applied instead.
                if (!string.IsNullOrEmpty(MeridianGlobals.CurrentProject.MapAccentColor)) {
                    SetMapAccents(Color.ParseColor(MeridianGlobals.CurrentProject.MapAccentColor));
                }
                if (!string.IsNullOrEmpty(MeridianGlobals.CurrentProject.BrandColor)) {
                    if (Build.VERSION.SdkInt < BuildVersionCodes.Lollipop) {
                        Android.Graphics.Drawables.Drawable wrapDrawable = DrawableCompat.Wrap(activityIndicator.IndeterminateDrawable);
                        DrawableCompat.SetTint(wrapDrawable, Color.ParseColor(MeridianGlobals.CurrentProject.BrandColor));
                        activityIndicator.IndeterminateDrawable = (Android.Graphics.Drawables.Drawable)DrawableCompat.Unwrap(wrapDrawable);
                    } else {
                        activityIndicator.IndeterminateDrawable.SetColorFilter(Color.ParseColor(MeridianGlobals.CurrentProject.BrandColor), PorterDuff.Mode.SrcIn);
                    }
                }
            } catch (System.Exception ex) {
                Android.Util.Log.Debug("MapPageRenderer", ex.Message);
            }

            // Level-picker buttons get MapButtonOnClick. Each handler is removed before it is
            // added. Delegates built from the same method and target compare equal, so repeated
            // loads leave exactly one handler per button.
            if (mapFragment.MapView != null) {
                if ((mapFragment.MapView.LevelPickerControl != null)) {
                    if (mapFragment.MapView.LevelPickerControl is LevelPickerControlFloorList) {
                        var levelpicker = (LevelPickerControlFloorList)mapFragment.MapView.LevelPickerControl;
                        var childCount = levelpicker.ChildCount;
                        for (int i = 0; i < childCount; i++) {
                            View checkChild = levelpicker.GetChildAt(i);
                            if (checkChild is LinearLayout) {
                                LinearLayout linearLayout = checkChild as LinearLayout;

                                for (int j = 0; j < linearLayout.ChildCount; j++) {
                                    View mapButton = linearLayout.GetChildAt(j);
                                    if (mapButton is MapButton) {
                                        (mapButton as MapButton).Click -= new EventHandler(MapButtonOnClick);
                                        (mapButton as MapButton).Click += new EventHandler(MapButtonOnClick);
                                    }

                                }
                            }
                        }
                    }
                    // The search-style level picker is handled the same way, through the image
                    // views inside its relative layouts.
                    if (mapFragment.MapView.LevelPickerControl is LevelPickerControlSearch) {
                        var _searchlevel = (LevelPickerControlSearch)mapFragment.MapView.LevelPickerControl;

                        var childCount = _searchlevel.ChildCount;
                        for (int i = 0; i < childCount; i++) {
                            View checkChild = _searchlevel.GetChildAt(i);
                            if (checkChild is RelativeLayout) {
                                var rl = checkChild as RelativeLayout;
                                int childCount2 = rl.ChildCount;
                                for (int j = 0; j < childCount2; j++) {
                                    View checkChild2 = rl.GetChildAt(j);
                                    if (checkChild2 is ImageView) {
                                        (checkChild2 as ImageView).Click -= new EventHandler(MapButtonOnClick);
                                        (checkChild2 as ImageView).Click += new EventHandler(MapButtonOnClick);
                                    }
                                }

                            }

                        }

                    }
                    // The map-changed message is sent only when the map view has a level-picker
                    // control, because this code sits inside that check.
                    var singleMap = ConvertMapToSingleMap();
                    if (singleMap != null) {
                        MessagingCenter.Send<SingleMap>(singleMap, "MeridianMapChanged");
                    }
                }

            }
        }

        /// <summary>
        /// Copies the map id, name, group name and group id into a SingleMap. The MapInfo fields
        /// come out null when MapInfo or GroupKey is null. Any exception returns null, and then no
        /// message is sent.
        /// </summary>
        SingleMap ConvertMapToSingleMap() {
            try {
                SingleMap singleMap = new SingleMap();
                singleMap.Id = mapFragment.MapView.MapKey.Id;
                singleMap.Name = mapFragment.MapView.MapInfo?.Name;
                singleMap.GroupName = mapFragment.MapView.MapInfo?.GroupName;
                singleMap.Group = mapFragment.MapView.MapInfo?.GroupKey?.Id;
                return singleMap;
            } catch (System.Exception ex) {
                Console.WriteLine(ex);
            }
            return null;
        }



        /// <summary>
        /// Flips the level picker's expanded state and makes visibility follow it: visible when
        /// expanded, invisible otherwise.
        /// </summary>
        void MapButtonOnClick(object sender2, EventArgs args) {
            mapFragment.MapView.LevelPickerControl.Expanded = !(mapFragment.MapView.LevelPickerControl.Expanded);
            if (!mapFragment.MapView.LevelPickerControl.Expanded) {
                mapFragment.MapView.LevelPickerControl.Visibility = ViewStates.Invisible;
            } else {
                mapFragment.MapView.LevelPickerControl.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// The options object is read, changed and assigned back, so the map view gets the new
        /// accent color through its Options setter. The callout button and its loading spinner are
        /// looked up by id and tinted only if they exist.
        /// </summary>
        void SetMapAccents(Color accentColor) {
            MapOptions opts = mapFragment.MapView.Options;
            opts.AccentColor = accentColor;
            mapFragment.MapView.Options = (opts);

            ImageView calloutButton = (ImageView)mapFragment.MapView.FindViewById(Resource.Id.mr_callout_button);
            if (calloutButton != null) {
                calloutButton.SetBackgroundColor(accentColor);
            }

            ProgressBar progressBar = (ProgressBar)mapFragment.MapView.FindViewById(Resource.Id.mr_callout_button_loading);
            if (progressBar != null) {
                progressBar.SetBackgroundColor(accentColor);
            }
        }

        /// <summary>
        /// Puts the map's group name in textViewMap and the map name in textViewLocation. While
        /// MapInfo is unavailable, the labels keep their previous text.
        /// </summary>
        void RefreshMapLabel() {
            TextView mapLabel = (TextView)_view.FindViewById(Resource.Id.textViewMap);
            TextView locationLabel = (TextView)_view.FindViewById(Resource.Id.textViewLocation);
            if (mapFragment.MapView != null && mapFragment.MapView.MapInfo != null) {
                mapLabel.Text = mapFragment.MapView.MapInfo.GroupName;
                locationLabel.Text = mapFragment.MapView.MapInfo.Name;
            }
        }

        /// <summary>
        /// Centers a square of half-size GetZoomSize on the placemark. With a map 2000 units wide
        /// the half-size is 200, so a placemark at (500, 300) gives the rectangle (300, 100, 700,
        /// 500).
        /// </summary>
        void ZoomPlacemark(Com.Sysanex.Meridian.Editor.Placemark sourceResultPlacemark) {

            float mapSize = GetZoomSize();

            // Get center point
            float x = Convert.ToSingle(sourceResultPlacemark.GetX());
            float y = Convert.ToSingle(sourceResultPlacemark.GetY());

            RectF zoomRect = new RectF(x - mapSize, y - mapSize, x + mapSize, y + mapSize);

            ZoomToRectangle(zoomRect);
        }

        /// <summary>
        /// With standard true, the string is parsed with the invariant culture, so "12.5" gives
        /// 12.5. Otherwise, everything from the first '.' is dropped, then everything from the
        /// first ',', and the rest is converted with the current culture. "12.75" becomes 12, and
        /// "1,234.5" becomes "1,234" and then "1", giving 1.
        /// </summary>
        float ConvertMeridianFloatToSingle(string valF, bool standard = true) {
            float f;
            if (standard) {
                f = float.Parse(valF, CultureInfo.InvariantCulture.NumberFormat);
            } else {
                if (valF.IndexOf(".") >= 0) {
                    valF = valF.Substring(0, valF.IndexOf("."));
                }
                if (valF.IndexOf(",") >= 0) {
                    valF = valF.Substring(0, valF.IndexOf(","));
                }
                f = Convert.ToSingle(valF);
            }
            return f;
        }

        /// <summary>
        /// Handles a pending zoom target by type. Asset tags and friends carry X and Y strings and
        /// are zoomed to directly. A SinglePlacemark is looked up among the loaded placemarks by
        /// key id. If no id matches, or the target is another type, the first placemark with the
        /// same name is used. If nothing matches, GotoSinglePlacemark and ZoomToLocation stay set,
        /// so the next loaded handling tries again.
        /// </summary>
        void ZoomLocation() {

            if (GotoSinglePlacemark is AssetTag || GotoSinglePlacemark is LocationSharingFriend) {
                var location = GotoSinglePlacemark;

                float mapSizes = GetZoomSize();

                // Get center point
                var x = ConvertMeridianFloatToSingle(location.X);
                var y = ConvertMeridianFloatToSingle(location.Y);

                // The square extends GetZoomSize on every side of the tag or friend position,
                // which ConvertMeridianFloatToSingle parses in its invariant-culture mode.
                RectF zoomRect = new RectF(x - mapSizes, y - mapSizes, x + mapSizes, y + mapSizes);
                ZoomToRectangle(zoomRect);
                // Clearing both targets stops the next loaded handling and GetCurrentMap from
                // acting on this target again.
                GotoSinglePlacemark = null;
                MeridianGlobals.ZoomToLocation = null;
            } else {
                bool foundmap = false;
                if (GotoSinglePlacemark is SinglePlacemark) {
                    SinglePlacemark placemark = (SinglePlacemark)GotoSinglePlacemark;
                    foreach (var pm in mapFragment.MapView.Placemarks) {
                        if (pm.Key.Id == placemark.Id) {


                            float mapSizes = GetZoomSize();

                            RectF zoomRect = GetZoomRect(pm, mapSizes);
                            ZoomToRectangle(zoomRect);
                            GotoSinglePlacemark = null;
                            MeridianGlobals.ZoomToLocation = null;
                            foundmap = true;
                            break;
                        }
                    }

                    // This check runs after the search loop whether or not the placemark was
                    // found, so the marker click is always attempted. ClickMarkerForDirections
                    // does nothing if no marker has the id.
                    if (MeridianGlobals.CurrentProject.ShowCalloutForZoom) {
                        ClickMarkerForDirections(placemark);
                    }
                }
                if (!foundmap) {
                    // Name fallback. It returns after the first match, so later placemarks with
                    // the same name are ignored.
                    if (!string.IsNullOrEmpty(GotoSinglePlacemark.Name)) {
                        foreach (var pm in mapFragment.MapView.Placemarks) {
                            if (pm.Name == GotoSinglePlacemark.Name) {

                                float mapSizes = GetZoomSize();

                                RectF zoomRect = GetZoomRect(pm, mapSizes);
                                ZoomToRectangle(zoomRect);
                                GotoSinglePlacemark = null;
                                MeridianGlobals.ZoomToLocation = null;
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds the first placemark marker whose placemark key id equals the SinglePlacemark id
        /// and passes it to the map view's OnMarkerClick.
        /// </summary>
        void ClickMarkerForDirections(SinglePlacemark singlePlacemark) {
            foreach (Com.Sysanex.Meridian.Maps.Marker marker in mapFragment.MapView.AllMarkers) {
                if (marker is PlacemarkMarker) {
                    PlacemarkMarker pM = marker as PlacemarkMarker;
                    if (pM.Placemark.Key.Id == singlePlacemark.Id) {
                        mapFragment.MapView.OnMarkerClick(pM);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Static so that SearchLocationRequestListener can call it with a fixed half-size of 20.
        /// The square extends size on every side of the placemark point.
        /// </summary>
        static RectF GetZoomRect(Com.Sysanex.Meridian.Editor.Placemark pm, float size) {
            return new RectF(pm.GetX() - size, pm.GetY() - size,
                pm.GetX() + size, pm.GetY() + size);
        }

        /// <summary>
        /// Half-size of the zoom square: one tenth of the map width, so a 1500-wide map gives 150.
        /// Falls back to 10 when MapInfo is missing or reading it throws.
        /// </summary>
        float GetZoomSize() {
            float mapSizeDevice = 10f;
            try {
                if (mapFragment.MapView != null && mapFragment.MapView.MapInfo != null) {
                    mapSizeDevice = (float)mapFragment.MapView.MapInfo.Width / 10f;
                }
            } catch (Java.Lang.Exception) {
                mapSizeDevice = 10f;

            } catch (System.Exception) {
                mapSizeDevice = 10f;
            }
            return mapSizeDevice;

        }

        void ZoomToPoint(float X, float Y) {
            mapFragment?.MapView?.OnDoubleTap(X, Y);
        }

        /// <summary>
        /// The indicator is hidden on the UI thread before the animated scroll starts. Both
        /// null-conditionals make the scroll do nothing while the fragment or its map view is
        /// missing.
        /// </summary>
        void ZoomToRectangle(RectF zoomRect) {
            Device.BeginInvokeOnMainThread(() => {
                activityIndicator.Visibility = ViewStates.Invisible;
            });
            mapFragment?.MapView?.ScrollToRect(zoomRect, true);
        }

        /// <summary>
        /// Runs when the current-location request cannot find the user. If a pending directions
        /// target has a map, the destination is built from its coordinates, GetDirections starts a
        /// new location request toward it, and the pending target is cleared. Without a pending
        /// target, the indicator is hidden.
        /// </summary>
        void LrlOnNotFound(object sender, LocationChangedEventArgs locationChangedEventArgs) {
            Device.BeginInvokeOnMainThread(() => {
                activityIndicator.Visibility = ViewStates.Visible;
            });
            if (MeridianGlobals.GetMapPlacemark != null) {
                if (MeridianGlobals.GetMapPlacemark.MapRef != null) {
                    EditorKey mapKey = EditorKey.ForMap(MeridianGlobals.GetMapPlacemark.MapRef, MeridianGlobals.Project);
                    EditorKey ek = new EditorKey(MeridianGlobals.GetMapPlacemark.MapRef);
                    EditorKey appKey = new EditorKey(MeridianGlobals.APP_KEY);
                    Log.Info(tag, "appKey " + appKey.ToString());
                    // Coordinates are parsed with the invariant culture first. If ForMapPoint
                    // returns null, the whole-number parts are tried instead, so "12.75" is
                    // retried as 12.
                    PointF gotoPointF = new PointF(float.Parse(MeridianGlobals.GetMapPlacemark.X, CultureInfo.InvariantCulture.NumberFormat), float.Parse(MeridianGlobals.GetMapPlacemark.Y, CultureInfo.InvariantCulture.NumberFormat));
                    Log.Info(tag, "gotoPointF " + gotoPointF.ToString());
                    var dd = DirectionsDestination.ForMapPoint(mapKey, gotoPointF);
                    if (dd == null) {
                        gotoPointF = new PointF(ConvertMeridianFloatToSingle(MeridianGlobals.GetMapPlacemark.X, false), ConvertMeridianFloatToSingle(MeridianGlobals.GetMapPlacemark.Y, false));
                        Log.Info(tag, "gotoPointF " + gotoPointF.ToString());
                        dd = DirectionsDestination.ForMapPoint(mapKey, gotoPointF);
                    }

                    GetDirections(dd);

                    MeridianGlobals.GetMapPlacemark = null;
                }
            } else {
                Device.BeginInvokeOnMainThread(() => {
                    activityIndicator.Visibility = ViewStates.Invisible;
                });
            }
        }

        /// <summary>
        /// Null locations are ignored. With a pending directions target, the map switches to the
        /// user's map; 1500 ms later this class registers as directions listener, and 1000 ms after
        /// that StartDirections runs. Without one, it acts only when no directions are in progress,
        /// no zoom is pending and the location has not yet been used: it switches to the user's map
        /// if needed and sets _locationSet.
        /// </summary>
        async void Lrl_Changed(object sender, LocationChangedEventArgs e) {
            Log.Info(tag, "Lrl_Changed");
            var meridianLocation = e.NewLocation;
            if (e.NewLocation == null) { return; }
            locationfound = true;
            Log.Info(tag, "locationfound");
            if (MeridianGlobals.GetMapPlacemark != null) {

                Log.Info(tag, "Getting Directions");
                mapFragment.MapView.MapKey = meridianLocation.MapKey;
                await Task.Delay(1500);
                mapFragment.SetDirectionsEventListener(this);
                await Task.Delay(1000);
                StartDirections(meridianLocation);

            }

            else if (!gettingDirections && MeridianGlobals.ZoomToLocation == null && !_locationSet && meridianLocation != null) {

                if (meridianLocation.MapKey.Id != mapFragment.MapView.MapKey.Id) {
                    Log.Info(tag, "Setting MapView");
                    mapFragment.MapView.MapKey = meridianLocation.MapKey;
                }
                _locationSet = true;
            }
            activityIndicator.Visibility = ViewStates.Invisible;
        }

        /// <summary>
        /// Builds the directions destination from the pending target the same way LrlOnNotFound
        /// does, but builds the map key from APP_KEY. It then asks GetDirections for a route source
        /// and clears the pending target.
        /// </summary>
        void StartDirections(MeridianLocation meridianLocation) {
            activityIndicator.Visibility = ViewStates.Visible;
            if (MeridianGlobals.GetMapPlacemark != null) {
                EditorKey mapKey = EditorKey.ForMap(MeridianGlobals.GetMapPlacemark.MapRef, MeridianGlobals.APP_KEY);
                EditorKey ek = new EditorKey(MeridianGlobals.GetMapPlacemark.MapRef);
                EditorKey appKey = new EditorKey(MeridianGlobals.APP_KEY);
                Log.Info(tag, "appKey " + appKey.ToString());
                PointF gotoPointF = new PointF(float.Parse(MeridianGlobals.GetMapPlacemark.X, CultureInfo.InvariantCulture.NumberFormat), float.Parse(MeridianGlobals.GetMapPlacemark.Y, CultureInfo.InvariantCulture.NumberFormat));
                Log.Info(tag, "gotoPointF " + gotoPointF.ToString());
                var dd = DirectionsDestination.ForMapPoint(mapKey, gotoPointF);
                if (dd == null) {
                    gotoPointF = new PointF(ConvertMeridianFloatToSingle(MeridianGlobals.GetMapPlacemark.X, false), ConvertMeridianFloatToSingle(MeridianGlobals.GetMapPlacemark.Y, false));
                    Log.Info(tag, "gotoPointF " + gotoPointF.ToString());
                    dd = DirectionsDestination.ForMapPoint(mapKey, gotoPointF);
                }

                GetDirections(dd);

                MeridianGlobals.GetMapPlacemark = null;


            }
        }

        /// <summary>
        /// Builds and calculates a walking route from the user's map point to dd, with this class
        /// as request listener. The Directions object is kept so DoDisappearing can cancel it. A
        /// null location does nothing.
        /// </summary>
        void SetRoute(EditorKey appKey, DirectionsDestination dd, MeridianLocation myLoc) {
            if (myLoc != null) {
                var routeBuilder = new Com.Sysanex.Meridian.Maps.Directions.Directions.Builder()
                    .SetAppKey(appKey)

                    .SetSource(DirectionsSource.ForMapPoint(myLoc.MapKey, myLoc.Point))
                    .SetDestination(dd)
                    .SetTransportType(TransportType.Walking)
                    .SetListener(this);
                directions = routeBuilder.Build();
                directions.Calculate();
            }
        }

        /// <summary>
        /// Builds the same route with a placemark as the source; DoAppearing uses this when a
        /// search result is picked as the start point. The builder is kept as well, so
        /// DoDisappearing can detach its listener.
        /// </summary>
        void SetRoute(EditorKey appKey, DirectionsDestination dd, Com.Sysanex.Meridian.Editor.Placemark myLoc) {
            if (myLoc != null) {
                directionsBuilder = new Com.Sysanex.Meridian.Maps.Directions.Directions.Builder()
                    .SetAppKey(appKey)
                    .SetSource(DirectionsSource.ForPlacemarkKey(myLoc.Key))
                    .SetDestination(dd)
                    .SetTransportType(TransportType.Walking)
                    .SetListener(this);
                directions = directionsBuilder.Build();
                directions.Calculate();
            }

        }

        /// <summary>
        /// The directions request callbacks maintain gettingDirections: start sets it and cancel
        /// clears it.
        /// </summary>
        public void OnDirectionsRequestCanceled() {
            gettingDirections = false;
        }

        /// <summary>
        /// Shows only the first returned route; with no routes, the current route is left as it is.
        /// The indicator is hidden in both cases.
        /// </summary>
        public async void OnDirectionsRequestComplete(DirectionsResponse response) {
            if (response.Routes.Count > 0) {
                Route route = response.Routes[0];

                mapFragment.MapView.Route = route;
            }
            activityIndicator.Visibility = ViewStates.Invisible;
        }

        /// <summary>
        /// Reports a failed route calculation in a dialog; pressing OK hides the soft keyboard of
        /// the map search view.
        /// </summary>
        public void OnDirectionsRequestError(Java.Lang.Throwable p0) {
            var alert = new AlertDialog.Builder(activity).Create();
            alert.SetTitle("No Route Found");
            alert.SetMessage("No Route could be calculated to the destination.");
            alert.SetButton("Ok", (a, b) => {
                SearchAllFragment.HideKeyboard((activity as AppCompatActivity).FindViewById<SearchView>(Resource.Id.meridianMapSearchView), activity);


            });
            alert.Show();
        }

        public void OnDirectionsRequestStart() {
            gettingDirections = true;
        }

        /// <summary>
        /// Tells the map view a request has started, then builds the destination from the marker
        /// type: a placemark by its key, a tag by its beacon's map point, a friend by its
        /// location's X and Y. Each case asks for the current location with a
        /// SearchLocationRequestListener, which either supplies the route source or opens the
        /// search page. Every path returns true.
        /// </summary>
        public bool OnDirectionsClick(Com.Sysanex.Meridian.Maps.Marker marker) {
            mapFragment.MapView.OnDirectionsRequestStart();

            if (marker is PlacemarkMarker) {
                Com.Sysanex.Meridian.Editor.Placemark pm = ((PlacemarkMarker)marker).Placemark;

                DdAfterSearch = DirectionsDestination.ForPlacemarkKey(pm.Key);
                lrq = LocationRequest.RequestCurrentLocation((Android.Content.Context)activity, mapFragment.MapView.AppKey,
                    new SearchLocationRequestListener(mapFragment.MapView.AppKey, DdAfterSearch, this));



                return true;
            } else if (marker is TagLocationMarker) {
                TagBeacon tb = ((TagLocationMarker)marker).GetTagBeacon();

                DdAfterSearch = DirectionsDestination.ForMapPoint(tb.Location.MapKey, tb.Location.Point);
                lrq = LocationRequest.RequestCurrentLocation((Android.Content.Context)activity, mapFragment.MapView.AppKey,
                    new SearchLocationRequestListener(mapFragment.MapView.AppKey, DdAfterSearch, this));

                return true;
            } else if (marker is LocationSharingMarker) {
                var f = ((LocationSharingMarker)marker).getFriend();

                PointF p = new PointF(Convert.ToSingle(f.Location.GetX()), Convert.ToSingle(f.Location.GetY()));

                DdAfterSearch = DirectionsDestination.ForMapPoint(f.Location.MapKey, p);
                lrq = LocationRequest.RequestCurrentLocation((Android.Content.Context)activity, mapFragment.MapView.AppKey,
                    new SearchLocationRequestListener(mapFragment.MapView.AppKey, DdAfterSearch, this));
                return true;
            }


            return true;
        }

        /// <summary>
        /// Stores the destination first, so DoAppearing and SearchLocationRequestListener can still
        /// use it when the location request cannot start because the activity, fragment, map view
        /// or app key is missing. Returns true either way.
        /// </summary>
        public bool GetDirections(Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination dDestination) {
            DdAfterSearch = dDestination;

            if (activity != null && mapFragment != null && mapFragment.MapView != null && mapFragment.MapView.AppKey != null) {
                lrq = LocationRequest.RequestCurrentLocation((Android.Content.Context)activity, mapFragment.MapView.AppKey,
                    new SearchLocationRequestListener(mapFragment.MapView.AppKey, DdAfterSearch, this));
            }

            return true;
        }

        /// <summary>
        /// Closing directions hides the indicator and clears gettingDirections, so Lrl_Changed may
        /// move the map again.
        /// </summary>
        public bool OnDirectionsClosed() {

            activityIndicator.Visibility = ViewStates.Invisible;
            gettingDirections = false;
            return true;
        }

        /// <summary>
        /// Directions started by the map view also count as in progress.
        /// </summary>
        public bool OnDirectionsStart() {
            gettingDirections = true;
            return true;
        }

        public bool OnDirectionsError(Java.Lang.Throwable p0) {
            return true;

        }

        /// <summary>
        /// Reroute events are forwarded to the fragment.
        /// </summary>
        public void OnDirectionsReroute() {
            mapFragment.OnDirectionsReroute();
        }

        public bool OnRouteStepIndexChange(int p0) {
            return true;
        }

        public void OnUseAccessiblePathsChange() {
        }

        /// <summary>
        /// Builds the marker the map view shows for a placemark. The first color entry whose name
        /// matches case-insensitively produces a tinted marker. Otherwise a default marker is
        /// built, and the using block disposes the builder once Build has returned. A Java
        /// exception returns null.
        /// </summary>
        public Com.Sysanex.Meridian.Maps.Marker MarkerForPlacemark(Com.Sysanex.Meridian.Editor.Placemark p0) {
            try {
                if (MeridianGlobals.ColorPlacemarkList != null) {

                    foreach (var sp in MeridianGlobals.ColorPlacemarkList) {
                        if (p0.Name.Equals(sp.Name, StringComparison.OrdinalIgnoreCase)) {
                            Color c = ColorExtensions.ToAndroid(Xamarin.Forms.Color.FromHex(sp.Color));
                            return
                new PlacemarkMarker.Builder(Context, p0)
                                .SetIconColor(c)
                                .Build();
                        }
                    }
                }
                using (var markerBuilder = new PlacemarkMarker.Builder(Context, p0)) {
                    return markerBuilder.Build();
                }
            } catch (Java.Lang.Exception ex) {
                Console.WriteLine(ex);
            }
            return null;

        }

        /// <summary>
        /// Builds the selected-pin marker for placemark markers. The color loop does not stop at a
        /// match, so when several entries share the name, the last one's color is used. Other
        /// marker kinds return null.
        /// </summary>
        public Com.Sysanex.Meridian.Maps.Marker MarkerForSelectedMarker(Com.Sysanex.Meridian.Maps.Marker p0) {
            if (p0 is PlacemarkMarker) {
                string colorFound = null;
                if (MeridianGlobals.ColorPlacemarkList != null) {

                    foreach (var sp in MeridianGlobals.ColorPlacemarkList) {
                        if (p0.Name.Equals(sp.Name, StringComparison.OrdinalIgnoreCase)) {
                            colorFound = sp.Color;

                        }
                    }
                }
                var pM = p0 as PlacemarkMarker;

                using (SelectedPinMarker.Builder spmB = new SelectedPinMarker.Builder(Context)) {
                    spmB.SetPlacemark(pM.Placemark);
                    if (colorFound != null) {
                        Color c1 = ColorExtensions.ToAndroid(Xamarin.Forms.Color.FromHex(colorFound));
                        spmB.SetTintColor(c1);
                    }
                    return spmB.Build();
                }
            }
            return null;
        }

        public bool OnCalloutClick(Com.Sysanex.Meridian.Maps.Marker p0) {
            return true;
        }

        /// <summary>
        /// OnMarkerSelect sets this; OnMarkerDeselect and DoAttached clear it. While it is set,
        /// further selections are ignored and return false.
        /// </summary>
        bool _markerTapped;

        public bool OnMarkerDeselect(Com.Sysanex.Meridian.Maps.Marker p0) {
            _markerTapped = false;
            return false;
        }

        /// <summary>
        /// For a tag marker: shows the indicator and finds the asset whose MAC matches the marker;
        /// the last match wins and receives the marker's info. It stores the marker in
        /// currentMarker for UpdateMarker, asks the Forms side to open the asset page and returns
        /// true. With no matching asset, an empty AssetTag is sent. A friend marker is only logged.
        /// A placemark marker is copied into a SinglePlacemark and broadcast, and false is
        /// returned.
        /// </summary>
        public bool OnMarkerSelect(Com.Sysanex.Meridian.Maps.Marker p0) {
            if (_markerTapped) {
                return false;
            }
            _markerTapped = true;
            if (p0 is TagLocationMarker) {
                activityIndicator.Visibility = ViewStates.Visible;
                var tM = (TagLocationMarker)p0;
                AssetTag assetTag = new AssetTag();
                foreach (var asset in MeridianGlobals.AssetTagList) {
                    if (asset.MAC == tM.Info.MAC) {
                        assetTag = asset;
                        assetTag.TagDBInfo = tM.Info;
                    }
                }
                currentMarker = tM;
                Device.BeginInvokeOnMainThread(
                    () =>
                    {
                        MessagingCenter.Send<OpenAsset, AssetTag>(new OpenAsset(), "OpenAssetDetailPage", assetTag);
                    }
                );

                return true;
            } else if (p0 is LocationSharingMarker) {
                var m = (LocationSharingMarker)p0;
                Console.WriteLine(m.CalloutDetails);
            }
            if (p0 is Com.Sysanex.Meridian.Maps.PlacemarkMarker) {
                Com.Sysanex.Meridian.Maps.PlacemarkMarker pM = ((Com.Sysanex.Meridian.Maps.PlacemarkMarker)p0);
                Com.Sysanex.Meridian.Editor.Placemark placemark = pM.Placemark;
                Console.WriteLine(pM.CalloutDetails);

                if (placemark != null) {
                    SinglePlacemark singlePlacemark = new SinglePlacemark();
                    CopyPlacemarkToSinglePlacemark(placemark, singlePlacemark);
                    MessagingCenter.Send<SinglePlacemark>(singlePlacemark, MeridianMessages.PlacemarkSelectedOnMap);
                }

            }

            return false;
        }

        /// <summary>
        /// X and Y use the current culture's ToString, so 12.5 is written as "12,5" under a culture
        /// that uses a comma decimal separator. MapRef is the id of the placemark key's parent, the
        /// map that holds the placemark.
        /// </summary>
        private void CopyPlacemarkToSinglePlacemark(Com.Sysanex.Meridian.Editor.Placemark placemark,
            SinglePlacemark singlePlacemark) {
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
        /// Applies a changed service state from a tag marker. The state is copied to every asset
        /// tag with the same name, and the marker is removed. A new marker is then built for the
        /// same beacon with the updated info and stored under that key. It is committed together
        /// with every other tag marker in one Update. The argument must be a TagLocationMarker, or
        /// the cast throws.
        /// </summary>
        public void UpdateMarker(Com.Sysanex.Meridian.Maps.Marker p0) {

            var tb = tagMarkers.FirstOrDefault(item => item.Value == p0).Value;
            TagLocationMarker t = (TagLocationMarker)p0;
            foreach (var at in MeridianGlobals.AssetTagList) {
                if (at.Name == t.Name) {
                    at.TagDBInfo.Serviced = t.Info.Serviced;
                }
            }
            var builder = new Transaction.Builder()
                .SetType(Transaction.Type.Remove);

            for (var i = 0; i < tagMarkers.Values.Count; i++) {
                if (tagMarkers.ElementAt(i).Value == t) {
                    builder.AddMarker(t);
                }
            }
            mapFragment.MapView.CommitTransaction(builder.Build());

            var updateBuilder = new Transaction.Builder()
                .SetType(Transaction.Type.Update);
            for (var i = 0; i < tagMarkers.Values.Count; i++) {
                var item = tagMarkers.ElementAt(i).Value;
                if (item == t) {
                    item.Info.Serviced = t.Info.Serviced;
                    var key = tagMarkers.FirstOrDefault(item2 => item2.Value == p0).Key;
                    // Marker size is 60 scaled by screenDensity, so a density of 2.0 gives 120.
                    TagLocationMarker tM = new TagLocationMarker(Context, key, t.Info, Convert.ToInt32(60 * screenDensity));
                    tM.MinZoomLevel = MapInfo.ZoomLevel.ZoomLevelWorld;
                    tM.MaxZoomLevel = MapInfo.ZoomLevel.ZoomLevelAtom;
                    tM.Collision = false;
                    tagMarkers[key] = tM;
                    updateBuilder.AddMarker(tM);
                }else {
                    updateBuilder.AddMarker(item);
                }



            }

            mapFragment.MapView.CommitTransaction(updateBuilder.Build());
        }

        /// <summary>
        /// Shows MyTagDialogFragment for the tapped tag marker and its beacon, passing this
        /// renderer, under the fragment tag "dialog_fragment".
        /// </summary>
        public void ShowDialog(Com.Sysanex.Meridian.Maps.Marker p0, TagBeacon tb) {

            var ft = ((FragmentActivity)(activity)).SupportFragmentManager.BeginTransaction();

            var prev = ((FragmentActivity)(activity)).SupportFragmentManager

                                                             .FindFragmentByTag("dialog");

            if (prev != null) {
                ft.Remove(prev);
            }



            ft.AddToBackStack(null);


            MyTagDialogFragment newFragment = new MyTagDialogFragment(((TagLocationMarker)p0), tb, this);

            newFragment.Show(((FragmentActivity)(activity)).SupportFragmentManager, "dialog_fragment");
        }

        /// <summary>
        /// Location callback for the directions paths; it carries the destination and the renderer.
        /// A recent location fix starts directions from the user's position through the fragment.
        /// Any error other than cancel opens SearchPage so a start point can be chosen; DoAppearing
        /// then routes from that result to DdAfterSearch.
        /// </summary>
        public class SearchLocationRequestListener : Java.Lang.Object, LocationRequest.ILocationRequestListener {
            public EditorKey AppKey { get; private set; }
            public DirectionsDestination Destination { get; set; }

            public ProgressBar activityIndicator;

            FormsAppCompatActivity mainActivity;

            public MapPageRenderer _MapPageRenderer { get; set; }

            Com.Sysanex.Meridian.Maps.MapControls mc;

            public SearchLocationRequestListener(EditorKey appKey, DirectionsDestination destination, MapPageRenderer mpr)
            {
                AppKey = appKey;
                Destination = destination;
                _MapPageRenderer = mpr;

                // Looks up the map controls view from the host activity at construction; the
                // mc?.SetLoading(false) calls still work if it is absent.
                mc = (Com.Sysanex.Meridian.Maps.MapControls)mpr.activity.FindViewById(Resource.Id.mr_map_controls);
            }

            /// <summary>
            /// Runs when the current location cannot be determined. A canceled request only ends
            /// the loading state. Any other error stores the destination and pushes SearchPage.
            /// Exceptions are printed, not rethrown.
            /// </summary>
            public void OnError(LocationRequest.ErrorType errorType) {

                try {
                    if (_MapPageRenderer != null) {
                        if (_MapPageRenderer.Context != null) {

                            mainActivity = _MapPageRenderer.Context as Xamarin.Forms.Platform.Android.FormsAppCompatActivity;

                            if (errorType != LocationRequest.ErrorType.Canceled) {



                                // Storing the destination lets DoAppearing route to it once a
                                // placemark is picked on SearchPage.
                                _MapPageRenderer.DdAfterSearch = Destination;
                                var goesToDirectionsPage = true;
                                if (goesToDirectionsPage) {
                                    _MapPageRenderer.Element.Navigation.PushAsync(new SearchPage());
                                } else {
                                    Intent intent = MeridianSearchActivity
                                        .CreateIntent(_MapPageRenderer.Context, new EditorKey(MeridianGlobals.Project));
                                    intent.PutExtra("meridian.PendingDestinationKey", Destination);
                                    (_MapPageRenderer.Context as IStartActivityForResult)
                                        .StartActivity(intent, OnActivityResult, PLACEMARK_SEARCHONLY_CODE);
                                }
                            }
                            mc?.SetLoading(false);

                            // Looks up the host's progress bar again and hides it if found.
                            activityIndicator = mainActivity.FindViewById<ProgressBar>(Resource.Id.progress_bar);
                            if (activityIndicator != null) {
                                activityIndicator.Visibility = ViewStates.Invisible;
                            }
                        }
                    }
                } catch (Java.Lang.Exception ex) {
                    Console.WriteLine(ex.Message);
                } catch (System.Exception ex) {
                    Console.WriteLine(ex.Message);
                }

            }

            /// <summary>
            /// Handles results from the search activity, clearing DdAfterSearch first. For the
            /// picker code, an OK result with a start result builds a destination from the pending
            /// directions target and calls GetDirections; a non-OK result drops the pending target.
            /// For the search-only code, a placemark on the current map is zoomed to with half-size
            /// 20. A placemark on another map becomes a name-only zoom target and the map switches,
            /// so ZoomLocation finds it by name after the load.
            /// </summary>
            void OnActivityResult(int requestCode, Android.App.Result resultCode, Intent data) {
                mc?.SetLoading(false);

                _MapPageRenderer.DdAfterSearch = null;
                // Log tag for this method.
                const string A = "OnActivityResult";

                if (data != null) {





                    if (requestCode == PLACEMARK_PICKER_CODE) {


                        // Only an OK result whose extra is a DirectionsStartSearchResult starts
                        // directions; an OK result with any other extra leaves the pending target
                        // in place.
                        if (resultCode == Android.App.Result.Ok) {
                            if (data.GetSerializableExtra("meridian.SearchResultKey") is DirectionsStartSearchResult) {
                                Com.Sysanex.Meridian.Editor.Placemark p = ((DirectionsStartSearchResult)data.GetSerializableExtra("meridian.SearchResultKey")).Placemark;


                                EditorKey mapKey = EditorKey.ForMap(MeridianGlobals.GetMapPlacemark.MapRef, MeridianGlobals.APP_KEY);
                                EditorKey ek = new EditorKey(MeridianGlobals.GetMapPlacemark.MapRef);
                                EditorKey appKey = new EditorKey(MeridianGlobals.Project);
                                Log.Info(A, "appKey " + appKey.ToString());
                                PointF gotoPointF = new PointF(float.Parse(MeridianGlobals.GetMapPlacemark.X, CultureInfo.InvariantCulture.NumberFormat), float.Parse(MeridianGlobals.GetMapPlacemark.Y, CultureInfo.InvariantCulture.NumberFormat));
                                Log.Info(A, "gotoPointF " + gotoPointF.ToString());
                                var dd = DirectionsDestination.ForMapPoint(mapKey, gotoPointF);
                                _MapPageRenderer.GetDirections(dd);

                                MeridianGlobals.GetMapPlacemark = null;



                            }
                        } else {
                            MeridianGlobals.GetMapPlacemark = null;
                        }
                    }
                    if (requestCode == PLACEMARK_SEARCHONLY_CODE) {
                        if (resultCode == Android.App.Result.Ok) {


                            if (data.GetSerializableExtra("meridian.SearchResultKey") is DirectionsStartSearchResult) {
                                DirectionsStartSearchResult dsr = (DirectionsStartSearchResult)data.GetSerializableExtra("meridian.SearchResultKey");
                                Com.Sysanex.Meridian.Editor.Placemark p = dsr.Placemark;

                                // Map keys are compared through their string forms.
                                if (_MapPageRenderer.mapFragment.MapView.MapKey.ToString() == p.Key.Parent.ToString()) {
                                    var zoomRect = MapPageRenderer.GetZoomRect(p, 20f);
                                    _MapPageRenderer.ZoomToRectangle(zoomRect);
                                } else {
                                    SinglePlacemark singlePlacemark = new SinglePlacemark();
                                    singlePlacemark.Name = p.Name;
                                    _MapPageRenderer.GotoSinglePlacemark = singlePlacemark;

                                    _MapPageRenderer.mapFragment.MapView.MapKey = p.Key.Parent;
                                }
                            }
                        }
                    }
                }
                activityIndicator.Visibility = ViewStates.Invisible;
            }


            /// <summary>
            /// Only fixes that have a provider and are at most 10000 ms old start directions, so a
            /// fix 12 s old is ignored. The map controls' loading state is cleared in every case.
            /// </summary>
            public void OnResult(MeridianLocation location) {
                if (location != null && location.Provider != null) {
                    if (location.AgeMillis <= 10000) {
                        _MapPageRenderer.mapFragment.OnSourceResultPublic(Destination,
                            DirectionsSource.ForMapPoint(location.MapKey, location.Point));
                    }
                }
                if (mc != null) {
                    mc.SetLoading(false);
                }

            }
        }

        /// <summary>
        /// Sizes the native view to exactly this renderer's bounds and places it at the origin.
        /// With l=0, t=100, r=1080 and b=1920, it is measured and laid out at 1080 by 1820.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b) {
            base.OnLayout(changed, l, t, r, b);

            const MeasureSpecMode measuredWidth = MeasureSpecMode.Exactly;
            var widthSpec = MeasureSpec.MakeMeasureSpec(r - l, measuredWidth);

            const MeasureSpecMode measuredHeight = MeasureSpecMode.Exactly;

            var heightSpec = MeasureSpec.MakeMeasureSpec(b - t, measuredHeight);

            _view.Measure(widthSpec, heightSpec);

            _view.Layout(0, 0, r - l, b - t);

        }

        /// <summary>
        /// Divides by the display density and truncates: 300 pixels at density 2.625 gives 114.28,
        /// returned as 114.
        /// </summary>
        int ConvertPixelsToDp(float pixelValue) {
            var dp = (int)((pixelValue) / Resources.DisplayMetrics.Density);
            return dp;

        }



        /// <summary>
        /// Removes the markers of the listed beacons in one transaction, skipping beacons that have
        /// no marker. Their entries stay in tagMarkers.
        /// </summary>
        public void OnTagsRemoved(IList<TagBeacon> tags) {
            var builder = new Transaction.Builder()
                .SetType(Transaction.Type.Remove);

            foreach (var tag in tags) {

                tagMarkers.TryGetValue(tag, out TagLocationMarker tagMarker);
                if (tagMarker != null) {
                    builder.AddMarker(tagMarker);
                }


            }



            mapFragment
                .MapView
                .CommitTransaction(builder.Build());
        }

        /// <summary>
        /// Shows the indicator for the first batch only. Each beacon is matched to a marker by
        /// name. If there is none, the asset tag with the same MAC supplies or receives a TagInfo
        /// and a new marker is stored under the beacon; beacons with no matching asset get no
        /// marker. An existing marker is moved to the beacon's new point. All resulting markers go
        /// into one Update transaction.
        /// </summary>
        public void OnTagsUpdated(IList<TagBeacon> tags) {

            if (firstTime) {



                Device.BeginInvokeOnMainThread(() => {
                    activityIndicator.Visibility = ViewStates.Visible;

                });
                firstTime = false;
            }
            var builder = new Transaction.Builder()
                .SetType(Transaction.Type.Update);
            foreach (var tag in tags) {
                // Find returns a default pair when nothing matches, and its Value is null, which
                // leads to the creation branch.
                TagLocationMarker tagMarker = tagMarkers.ToList().Find(item => item.Value.Name == tag.Name).Value;

                if (tagMarker == null) {
                    foreach (AssetTag at in MeridianGlobals.AssetTagList) {
                        if (at.MAC == tag.Mac) {
                            TagInfo tagDBInfo = at.TagDBInfo;
                            if (tagDBInfo == null) {
                                // A new TagInfo starts as NoStatus at the beacon's current point,
                                // with X and Y formatted in the current culture. It is stored on
                                // the asset so later lookups reuse it.
                                tagDBInfo = new TagInfo() {
                                    Name = tag.Name,
                                    Serviced = ServiceState.NoStatus,
                                    X = tag.Location.Point.X.ToString(),
                                    Y = tag.Location.Point.Y.ToString(),
                                    MapRef = tag.Location.MapKey.Id,
                                    AppRef = MeridianGlobals.APP_KEY,
                                    MAC = tag.Mac
                                };
                                at.TagDBInfo = tagDBInfo;
                            } else {
                                // An existing TagInfo keeps its service state; only its app, map
                                // and MAC are refreshed.
                                tagDBInfo.AppRef = MeridianGlobals.APP_KEY;
                                tagDBInfo.MapRef = tag.Location.MapKey.Id;
                                tagDBInfo.MAC = tag.Mac;
                            }
                            tagMarker = new TagLocationMarker(Context, tag, at.TagDBInfo, Convert.ToInt32(60 * screenDensity));
                            tagMarker.Collision = false;
                            tagMarker.MinZoomLevel = MapInfo.ZoomLevel.ZoomLevelWorld;

                            tagMarker.MaxZoomLevel = MapInfo.ZoomLevel.ZoomLevelAtom;


                            // OnTagsRemoved finds markers by beacon through this key, while
                            // OnTagsUpdated matches existing markers by name.
                            tagMarkers.Add(tag, tagMarker);

                            break;
                        }
                    }
                } else {
                    var location2 = tag.Location.Point;
                    // An existing marker only has its position changed; it is committed with the
                    // rest below.
                    tagMarker.SetPosition(location2.X, location2.Y);
                }

                if (tagMarker != null) {
                    builder.AddMarker(tagMarker);
                }
            }
            try {
                mapFragment.MapView.CommitTransaction(builder.Build());
                // The indicator is hidden 3 s after every batch, on the UI thread, so the calling
                // thread is not held. It is hidden only when the commit succeeds; if the commit
                // throws, the indicator stays visible.
                activityIndicator.PostDelayed(() => activityIndicator.Visibility = ViewStates.Invisible, 3000); //so that we have time to show the tags on the map.
            } catch (System.Exception ex) {
                Android.Util.Log.Debug("Map Update", "Commit Failed: " + ex.Message);
            }
        }

        /// <summary>
        /// Last tag marker tapped in OnMarkerSelect. DoAttached passes it to UpdateMarker when
        /// MeridianGlobals.TagsUpdate is set.
        /// </summary>
        TagLocationMarker currentMarker;

        public List<TagInfo> TagsInfos;

        int widthInDp, heightInDp;

        /// <summary>
        /// Density factor applied to the 60-unit tag marker size.
        /// </summary>
        float screenDensity;

        AzureDataService azureService = null;

        private void OnAppearing(object sender, EventArgs eventArgs) {
            DoAppearing();
        }

        /// <summary>
        /// Consumes SearchAllFragment.SearchAllFragmentResult once. With a pending destination, a
        /// placemark result becomes the route source through SetRoute and other result types are
        /// dropped. Without one, GoSearchResult navigates to the result. The result is cleared
        /// afterwards, and finally the map view is told that any directions request is canceled.
        /// </summary>
        private void DoAppearing() {
            if (SearchAllFragment.SearchAllFragmentResult != null) {
                if (mapFragment != null) {
                    Com.Sysanex.Meridian.Search.SearchResult result = SearchAllFragment.SearchAllFragmentResult;

                    if (DdAfterSearch != null) {
                        if (result.Type == Com.Sysanex.Meridian.Search.SearchResult.ResultType.Placemark) {
                            SetRoute(mapFragment.MapView.AppKey, DdAfterSearch, result.Placemark);
                        }
                    } else {
                        GoSearchResult(SearchAllFragment.SearchAllFragmentResult);
                    }
                    SearchAllFragment.SearchAllFragmentResult = null;
                }
            }

            mapFragment?.MapView?.OnDirectionsRequestCanceled();
        }

        /// <summary>
        /// Set at the end of DoAttached and cleared by the next OnMapRenderFinish, which uses it to
        /// compare the current map with GetCurrentMap.
        /// </summary>
        public bool appearing = false;

        private void OnDisappearing(object sender, EventArgs eventArgs) { }

        /// <summary>
        /// Tears down in two try blocks, so a failure while cancelling timers, requests,
        /// subscriptions or listeners does not stop the map view from being disposed and the
        /// fragment removed. lrl's handlers are detached before Dispose. The fragment's listeners
        /// are set to null so its callbacks stop reaching this renderer. CommitNow removes the
        /// fragment synchronously, before detaching completes.
        /// </summary>
        private void DoDisappearing() {
            try {
                if (friendsTimerTask != null) {
                    friendsTimerTask.Cancel();
                    friendsTimerTask = null;
                }
                if (friendsTimer != null) {
                    friendsTimer.Cancel();
                    friendsTimer = null;

                }
                if (msaa != null) {
                    multichoiceDialog = null;
                    msaa = null;
                }
                if (lrl != null) {

                    lrl.Changed -= Lrl_Changed;
                    lrl.NotFound -= LrlOnNotFound;

                    lrl.Dispose();
                    lrl = null;
                }
                if (searchQuery != null) {
                    searchQuery.Cancel();
                    searchQuery = null;
                }
                try {
                    if (request != null && request.IsRunning) {
                        request.Cancel();
                        request = null;
                    }
                } catch (System.Exception ex) {
                    Console.WriteLine(ex);
                }
                if (directionsBuilder != null) {
                    directionsBuilder.SetListener(null);
                }
                if (directions != null) {
                    directions.Cancel();
                }

                if (tagStream != null) {
                    tagStream.StopUpdatingTags();
                }
                if (lrq != null) {
                    if (lrq.IsRunning) {
                        lrq.Cancel();
                    }
                    lrq = null;
                }

                // Unsubscribes the messages DoAttached subscribes to. The filter messages are
                // unsubscribed only when filtering is enabled, the same condition used there.
                MessagingCenter.Unsubscribe<MeridianMessage>(this, MeridianMessages.SwitchSearch);
                if (MeridianGlobals.CurrentProject.Filtering) {
                    MessagingCenter.Unsubscribe<MeridianMessage>(this, MeridianMessages.SwitchFilter);
                    MessagingCenter.Unsubscribe<MeridianMessage>(this, "DoFilter");
                }
                if (mapFragment != null) {
                    mapFragment.SetMapEventListener(null);
                    mapFragment.SetMarkerEventListener(null);
                    mapFragment.SetDirectionsEventListener(null);
                }


            } catch (System.Exception ex) {
                Console.WriteLine(ex.Message);
            }
            try {
                if (mapFragment != null) {
                    if (mapFragment.MapView != null) {
                        mapFragment.MapView.SetShowsUserLocation(true);
                        mapFragment.MapView.Dispose();
                    }
                    mapFragment.SetMapEventListener(null);
                    mapFragment.SetMarkerEventListener(null);
                    mapFragment.SetDirectionsEventListener(null);
                }
                var ft = ((FragmentActivity)(activity)).SupportFragmentManager.BeginTransaction();
                ft.Remove(mapFragment);
                ft.CommitNow();



                System.GC.Collect();
            } catch (System.Exception ex) {
                Console.WriteLine(ex);

            }



        }

        /// <summary>
        /// Runs the teardown before the base class detaches.
        /// </summary>
        protected override void OnDetachedFromWindow() {
            DoDisappearing();
            base.OnDetachedFromWindow();
        }



        /// <summary>
        /// Wires nothing when there is no fragment. When the fragment has a map view, SetCurrentMap
        /// chooses the map first; DoAttached then wires listeners and subscriptions.
        /// </summary>
        protected override void OnAttachedToWindow() {
            base.OnAttachedToWindow();

            if (mapFragment != null) {

                if (mapFragment.MapView != null) {
                    SetCurrentMap();
                }
                DoAttached();
            }

        }

        /// <summary>
        /// When the key id already equals the target, a key with that id is assigned to the map
        /// view again. For a different map, a new fragment is built with the map label and level
        /// controls hidden, and published to MeridianManagerAndroid.
        /// </summary>
        private void SetCurrentMap() {
            var currentMap = GetCurrentMap();
            if (mapFragment.MapView.MapKey.Id == currentMap.Id) {
                mapFragment.MapView.MapKey = currentMap;
            } else {
                var mapActivationFragmentBuilder = new MapFragment.Builder()
                    .SetMapKey(currentMap);
                mapActivationFragmentBuilder.SetMapOptions(
                    new MapOptions(MapOptions.DefaultOptions) {
                        HideMapLabel = true,
                        HideLevelsControl = true
                    }
                    );
                mapFragment = mapActivationFragmentBuilder.Build();
                MeridianManagerAndroid.MapFragment = mapFragment;
            }


        }

        /// <summary>
        /// Chooses the map to show. A zoom target takes priority, and its map id is remembered.
        /// With no target, the remembered id is returned once and then cleared; otherwise the
        /// default MAP_KEY is used. For a target on map B: the first call returns B, a call after
        /// the target is cleared returns B again, and the next call returns the default.
        /// </summary>
        private EditorKey GetCurrentMap() {
            if (MeridianGlobals.ZoomToLocation != null) {
                currentMapID = MeridianGlobals.ZoomToLocation.MapRef;
                return EditorKey.ForMap(MeridianGlobals.ZoomToLocation.MapRef, MeridianGlobals.APP_KEY);
            }
            if (!string.IsNullOrEmpty(currentMapID)) {
                var editorKey = EditorKey.ForMap(currentMapID, MeridianGlobals.APP_KEY);
                currentMapID = null;
                return editorKey;
            }
            return EditorKey.ForMap(MeridianGlobals.MAP_KEY, MeridianGlobals.APP_KEY);
        }

        /// <summary>
        /// Wires the page after attaching. The pending zoom target is copied before the map loads
        /// so the loaded handling can zoom to it. The marker listener is set only after any pending
        /// marker update has been applied. appearing is set last, so the next render checks the
        /// current map against GetCurrentMap.
        /// </summary>
        void DoAttached() {
            _markerTapped = false;
            if (mapFragment != null) {
                activityIndicator = ((Activity)activity).FindViewById<ProgressBar>(Resource.Id.progress_bar);

                try {
                    if (!string.IsNullOrEmpty(MeridianGlobals.CurrentProject.BrandColor)) {
                        if (Build.VERSION.SdkInt < BuildVersionCodes.Lollipop) {
                            Android.Graphics.Drawables.Drawable wrapDrawable = DrawableCompat.Wrap(activityIndicator.IndeterminateDrawable);
                            DrawableCompat.SetTint(wrapDrawable, Color.ParseColor(MeridianGlobals.CurrentProject.BrandColor));
                            activityIndicator.IndeterminateDrawable = (Android.Graphics.Drawables.Drawable)DrawableCompat.Unwrap(wrapDrawable);
                        } else {
                            activityIndicator.IndeterminateDrawable.SetColorFilter(Color.ParseColor(MeridianGlobals.CurrentProject.BrandColor), PorterDuff.Mode.SrcIn);
                        }
                    }
                } catch (System.Exception ex) {
                    Android.Util.Log.Debug("MapPageRenderer", ex.Message);
                }


                // The pending zoom target becomes GotoSinglePlacemark, so MapEventListener_Loaded
                // zooms to it after the map loads.
                if (MeridianGlobals.ZoomToLocation != null) {
                    Android.Util.Log.Info(tag, "Setting MapLocation - GetMapLocation");
                    GotoSinglePlacemark = MeridianGlobals.ZoomToLocation;
                }
                // A pending directions target keeps the indicator up until the directions flow
                // hides it.
                if (MeridianGlobals.GetMapPlacemark != null) {
                    Device.BeginInvokeOnMainThread(() => {
                        activityIndicator.Visibility = ViewStates.Visible;
                    });
                }

                mapFragment.SetMapEventListener(this);
                mapFragment.SetDirectionsEventListener(this);


                var oneImgView = (ImageView)this._view.FindViewById(Resource.Id.oneImgView);
                // Removing the handler before adding it leaves a single handler after repeated
                // attaches.
                oneImgView.Click -= OneImgViewOnClick;
                oneImgView.Click += OneImgViewOnClick;

                if (mapFragment.MapView != null) {

                    mapFragment.MapView.SetShowsUserLocation(true);
                    // An existing stream is tied to its old map key, so its markers are cleared
                    // and a new stream is built for the current map.
                    if (tagStream != null) {

                        RemoveTagMarkers();

                        tagStream.StopUpdatingTags();
                        tagStream = new TagStream.Builder()
                            .AddMapKey(mapFragment.MapView.MapKey)
                            .SetListener(this)
                            .Build();
                        tagStream.StartUpdatingTags();
                    } else if (MeridianGlobals.ShowTags && !string.IsNullOrEmpty(MeridianGlobals.EDITOR_TOKEN)) {
                        tagStream = new TagStream.Builder()
                            .AddMapKey(mapFragment.MapView.MapKey)
                            .SetListener(this)
                            .Build();
                        tagStream.StartUpdatingTags();
                    }
                }


                // Applies a service-state change made while the page was away, then clears the
                // flag.
                if (MeridianGlobals.TagsUpdate && currentMarker != null) {
                    UpdateMarker(currentMarker);
                    MeridianGlobals.TagsUpdate = false;
                }

                mapFragment.SetMarkerEventListener(this);


                mapFragment?.MapView?.OnDirectionsRequestCanceled();

                // Toggles the search view. Showing it makes it visible and focused, expands it and
                // lists placemarks through UpdateSearchResults(null). Hiding it also hides the
                // result list and makes fr visible.
                MessagingCenter.Subscribe<MeridianMessage>(this, MeridianMessages.SwitchSearch, (s) => {
                    var mapBg = ((Activity)activity).FindViewById<SearchView>(Resource.Id.meridianMapSearchView);






                    if (mapBg.Visibility == ViewStates.Gone) {
                        mapBg.Visibility = ViewStates.Visible;
                        mapBg.Focusable = true;
                        mapBg.Iconified = false;
                        mapBg.RequestFocus();

                        mapBg.Clickable = true;
                        UpdateSearchResults(null);
                        searchView.Touch += (o, args) => {
                            searchView.Iconified = false;
                            searchView.Focusable = true;
                            searchView.SetIconifiedByDefault(false);
                            searchView.RequestFocusFromTouch();
                            searchView.OnActionViewExpanded();

                        };

                    } else {
                        mapBg.Visibility = ViewStates.Gone;
                        searchList.Visibility = ViewStates.Gone;
                        fr.Visibility = ViewStates.Visible;
                    }
                });

                if (MeridianGlobals.CurrentProject.Filtering) {
                    // Filter updates run on the UI thread: an empty filter list shows every tag
                    // again, otherwise FilterTags applies the filters.
                    MessagingCenter.Subscribe<MeridianMessage>(this, "DoFilter", (retMessage) => {
                        Device.BeginInvokeOnMainThread(() => {
                            if (MeridianGlobals.FilterResults == null || MeridianGlobals.FilterResults.Count == 0) {
                                ShowAllTags();
                            } else {
                                FilterTags();
                            }
                        });
                    });
                }
                DoLessCoolSearchAndFilter();


                if (mapFragment.MapView != null) {
                    RefreshMapLabel();
                }
                appearing = true;


            }
        }



        private void OneImgViewOnClick(object sender, EventArgs args) {
            ToggleLevelPicker();
        }

        private void ToggleLevelPicker() {
            if ((mapFragment.MapView.LevelPickerControl != null)) {
                mapFragment.MapView.LevelPickerControl.Expanded = !(mapFragment.MapView.LevelPickerControl.Expanded);
                if (mapFragment.MapView.LevelPickerControl.Expanded) {
                    mapFragment.MapView.LevelPickerControl.Visibility = ViewStates.Visible;
                } else {
                    mapFragment.MapView.LevelPickerControl.Visibility = ViewStates.Invisible;
                }
            }

        }


        void Finish() {
        }

        public void OnListItemClick(ListView l, View v, int position, long id) {
            var result = results[position];
            var dontusefined = results[results.Count - 1];
        }

        /// <summary>
        /// Shared progress bar from the host activity, looked up by id in DoAttached, ShowAllTags
        /// and FilterTags; many callbacks show or hide it.
        /// </summary>
        public ProgressBar activityIndicator;

        /// <summary>
        /// Adapter for the result list, rebuilt on each attach over the results list.
        /// UpdateSearchResults and OnSearchResult keep its own results list in step.
        /// </summary>
        public SearchAdapter<SearchResult> adapter;
        ListView searchList;
        ImageView closeButton;
        IMenuItem searchButton;

        Android.Support.V7.Widget.SearchView.SearchAutoComplete et;

        IMenuItem search;

        SearchView searchView;
        Spinner spinnerView;

        /// <summary>
        /// Set around ClearSearch so that the text change raised by SetQuery("") does not start a
        /// new search in UpdateSearchResults.
        /// </summary>
        bool cancelling = false;

        /// <summary>
        /// Every text change shows the indicator and starts a new search, which cancels the one in
        /// flight.
        /// </summary>
        public bool OnQueryTextChange(string query) {
            activityIndicator.Visibility = ViewStates.Visible;
            UpdateSearchResults(query);

            return true;
        }

        /// <summary>
        /// Returning false leaves submit handling to the SearchView's default behavior.
        /// </summary>
        public bool OnQueryTextSubmit(string query) {
            return false;
        }

        /// <summary>
        /// Cancels any earlier search, even while cancelling is set. Results and the adapter are
        /// emptied before the new search starts, because OnSearchResult appends. A Java exception
        /// while building or starting the search shows the configuration dialog asking for an
        /// editor token.
        /// </summary>
        void UpdateSearchResults(string term) {

            if (searchQuery != null) {
                searchQuery.Cancel();
            }
            if (!cancelling) {
                try {
                    activityIndicator.Visibility = ViewStates.Visible;
                    if (string.IsNullOrEmpty(term)) {
                        // An empty term lists placemarks. Otherwise the term is combined with the
                        // kind filters; for example, "desk" becomes "desk AND (kind=placemark OR
                        // kind=assetbeacon)". At most 10 results are requested.
                        term = "kind=placemark";
                    } else {
                        term = term + " AND (kind=placemark OR kind=assetbeacon)";
                    }
                    searchQuery = new Com.Sysanex.Meridian.Search.Search.Builder()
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
                } catch (Java.Lang.Exception e) {
                    Console.WriteLine(e);
                    var builder3 = new AlertDialog.Builder(activity);

                    var alert = builder3.Create();
                    alert.SetTitle(Resource.String.config_required);
                    alert.SetMessage(Resources.GetString(Resource.String.config_required_editor_token));

                    alert.SetButton("Ok", (a, b) => {
                        SearchAllFragment.HideKeyboard((activity as AppCompatActivity).FindViewById<SearchView>(Resource.Id.meridianMapSearchView),
                                      activity);

                    });
                    alert.Show();
                }
            }

        }

        /// <summary>
        /// Results are sorted by placemark name. Tag results have no placemark, so their null keys
        /// sort before every placemark name. Results are appended to results, to the adapter's
        /// results list and to the adapter. An empty result set hides the list, makes fr visible
        /// and shows a toast.
        /// </summary>
        public void OnSearchResult(SearchResponse response) {
            var searchResult = response.Results.ToList();


            searchResult = searchResult.OrderBy(x => (x.Placemark?.Name)).ToList();


            results.AddRange(searchResult);
            adapter.results.AddRange(searchResult);
            adapter.AddAll(searchResult);
            if (results.Count > 0) {
                searchList.Visibility = ViewStates.Visible;
            } else {
                searchList.Visibility = ViewStates.Gone;
                fr.Visibility = ViewStates.Visible;

                Toast.MakeText(activity, "No results found.", ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Hides the indicator when the search finishes.
        /// </summary>
        public void OnSearchComplete() {
            activityIndicator.Visibility = ViewStates.Invisible;
        }

        /// <summary>
        /// A failed search hides the indicator and the list, makes fr visible and shows a toast.
        /// </summary>
        public void OnSearchError(Java.Lang.Throwable e) {
            activityIndicator.Visibility = ViewStates.Invisible;
            Toast.MakeText(Context, "Search Request Failed", ToastLength.Short).Show();
            searchList.Visibility = ViewStates.Gone;
            fr.Visibility = ViewStates.Visible;
        }

        AlertDialog multichoiceDialog;
        MultiSelectArrayAdapter msaa;
        FrameLayout fr;

        /// <summary>
        /// Built for one map key; DoAttached and MapEventListener_Loaded replace it when the map
        /// changes.
        /// </summary>
        TagStream tagStream = null;
        /// <summary>
        /// Timer that runs friendsTimerTask every 5 s; DoDisappearing cancels and clears it.
        /// </summary>
        Java.Util.Timer friendsTimer = null;
        FriendTimerTask friendsTimerTask = null;

        /// <summary>
        /// Static snapshot of the friends drawn by the last render, shared by every renderer
        /// instance; renderFriends compares each new list against it.
        /// </summary>
        static List<Com.Sysanex.Meridian.Locationsharing.Friend> friendsList = new List<Com.Sysanex.Meridian.Locationsharing.Friend>();

        /// <summary>
        /// Timer task that redraws location-sharing friends. Each run fetches the friend list from
        /// the API, then asks the location-sharing service for friends. The success callback
        /// filters them, and renderFriends adds, moves or removes markers so the map matches.
        /// </summary>
        public class FriendTimerTask : Java.Util.TimerTask {

            /// <summary>
            /// Public so the renderer can point an existing task at a new map view instead of
            /// creating another timer.
            /// </summary>
            public MapView mapView;

            LocationSharingCallback locationSharingCallback;
            Context context;
            List<LocationSharingMarker> friendsMarker = new List<LocationSharingMarker>();
            /// <summary>
            /// Friend markers keyed by friend key; renderFriends publishes this dictionary as
            /// friendMarkerOn.
            /// </summary>
            Dictionary<string, Com.Sysanex.Meridian.Maps.Marker> friendMarkers = new Dictionary<string, Com.Sysanex.Meridian.Maps.Marker>();

            public FriendTimerTask(MapView mapView, Context context) {
                this.mapView = mapView;
                this.context = context;
            }

            /// <summary>
            /// An async void override, so the timer treats the run as finished at the first await.
            /// A new callback object is created on each run.
            /// </summary>
            public async override void Run() {
                List<SharingFriend> listFriends = await LocationSharingManagerAndroid.GetFriendsListFromApi();
                locationSharingCallback = new LocationSharingCallback();
                locationSharingCallback.LocationSharingCallbackSuccess += (o, i) => {
                    // The result may arrive as an ArrayList or a JavaList. ArrayList entries are
                    // passed on unfiltered. JavaList entries are kept only when the API list has a
                    // sharing entry with the same id and a valid modified date; when the API list
                    // is null, all are kept.
                    Java.Util.ArrayList friends = i.SharingObject as Java.Util.ArrayList;
                    Android.Runtime.JavaList friends2 = i.SharingObject as Android.Runtime.JavaList;

                    if (friends != null) {
                        Android.Runtime.JavaList<Com.Sysanex.Meridian.Locationsharing.Friend> res = new Android.Runtime.JavaList<Com.Sysanex.Meridian.Locationsharing.Friend>();
                        foreach (Com.Sysanex.Meridian.Locationsharing.Friend i1 in friends.ToEnumerable()) {

                            res.Add(i1);
                        }
                        renderFriends(res);
                    } else if (friends2 != null) {
                        Android.Runtime.JavaList<Com.Sysanex.Meridian.Locationsharing.Friend> res = new Android.Runtime.JavaList<Com.Sysanex.Meridian.Locationsharing.Friend>();
                        foreach (Com.Sysanex.Meridian.Locationsharing.Friend f in friends2) {
                            if (listFriends != null) {
                                var val = f.Key.ToString();
                                var found = false;
                                foreach (var friend in listFriends) {
                                    if (friend.id == val && friend.sharing && SharingFriend.ValidFriendModifiedDate(friend)) {
                                        found = true;
                                        break;
                                    }
                                }
                                if (found) {
                                    res.Add(f); ;
                                }
                            } else {
                                res.Add(f);
                            }
                        }
                        renderFriends(res);
                    }
                };
                locationSharingCallback.LocationSharingCallbackError += (o, i) => {
                    // Reports a failure to the Forms side on the UI thread as a no-friends
                    // message.
                    Device.BeginInvokeOnMainThread(() => {
                        MessagingCenter.Send<LocationSharingFailureMessage>(
                            new LocationSharingFailureMessage() { Message = "No Friends Found.", Failure = LocationFailureEnum.NoFriendsFound },
                            MeridianMessages.LocationSharingReturnError);
                        return;
                    });
                };
                Com.Sysanex.Meridian.Locationsharing.LocationSharing.Shared().GetFriends(locationSharingCallback);
            }
            /// <summary>
            /// userSharing is true only while the local user is sending location updates. When it
            /// is false, every previous friend is removed and none is added. A missing map view,
            /// map key or list clears friendMarkers and returns before anything is drawn.
            /// </summary>
            void renderFriends(Android.Runtime.JavaList<Com.Sysanex.Meridian.Locationsharing.Friend> friends) {
                var userSharing = global::Meridian.Models.LocationSharingManager.Instance != null && global::Meridian.Models.LocationSharingManager.Instance.LocationUpdateInfo != null && global::Meridian.Models.LocationSharingManager.Instance.LocationUpdateInfo.IsUpdating;


                try {
                    if (mapView == null || mapView.MapKey == null || friends == null) {
                        if (friendMarkers != null) {
                            friendMarkers.Clear();
                        }
                        return;
                    }
                } catch (System.Exception) {
                    return;
                }
                System.Console.WriteLine("Friends Rendering Count {0}", friends.Count);
                System.Console.WriteLine("mapView.MapKey {0}" + mapView.MapKey?.ToString());
                foreach (Com.Sysanex.Meridian.Locationsharing.Friend f in friends.ToList()) {

                    if (f.Location == null) {
                        System.Console.WriteLine("Friend Map {0} , Friend in Map {1}", "Location Null", f.IsInSameMapAndSharing(mapView.MapKey));
                    } else {
                        System.Console.WriteLine("Friend Map {0} , Friend in Map {1}", f.Location.MapKey, f.IsInSameMapAndSharing(mapView.MapKey));
                    }

                }
                try {

                    // A friend from the previous snapshot is removed if it has no location, if the
                    // user is not sharing, if it is missing from the new list, or if it is no
                    // longer sharing on this map.
                    var friendsToRemove = friendsList.FindAll(
                        item =>
                        {
                            if (item.Location == null || !userSharing) {
                                return true;
                            }
                            bool inFriendList = friends.Any(friend => item.Key == friend.Key);

                            var onSameMapAndSharing = item.IsInSameMapAndSharing(mapView.MapKey);
                            return !inFriendList || !onSameMapAndSharing;
                        });
                    System.Console.WriteLine("Friends Removing Count {0}", friendsToRemove.Count);
                    List<Com.Sysanex.Meridian.Maps.Marker> markersToRemove = new List<Com.Sysanex.Meridian.Maps.Marker>();
                    foreach (var f in friendsToRemove) {

                        if (friendMarkers.ContainsKey(f.Key)) {
                            markersToRemove.Add(friendMarkers[f.Key]);
                            friendMarkers.Remove(f.Key);
                        }
                    }
                    if (markersToRemove.Count != 0) {
                        mapView.CommitTransaction(new Transaction.Builder().SetType(Transaction.Type.Remove).SetAnimationDuration(0)
                                                        .AddMarkers(markersToRemove).Build());
                    }

                    // Removed friends are also taken out of the new list, so they do not appear in
                    // the next snapshot.
                    foreach (var ftr in friendsToRemove) {
                        if (friends.Contains(ftr)) {
                            friends.Remove(ftr);
                        }
                    }

                    // A friend is added when it has a location, the user is sharing, either
                    // sharing flag is set, it has no marker yet, and its location is on the
                    // current map.
                    var friendsToAdd = friends.ToList()
                        .FindAll(item =>
                        {
                            if (item.Location == null || !userSharing) {
                                return false;
                            }
                            bool isSharing = (bool)item.Location.Sharing || item.Sharing;

                            var hasMarker = friendMarkers.ContainsKey(item.Key);

                            var friendMapId = item.Location.MapKey.Id;

                            var currentMapId = mapView.MapKey.Id;
                            var onCurrentMap = friendMapId.Equals(currentMapId);
                            return !hasMarker && isSharing && onCurrentMap;
                        });
                    System.Console.WriteLine("Friends Adding Count {0}", friendsToAdd.Count);
                    foreach (var f in friendsToAdd) {

                        if (f.Location.MapKey.Id.Equals(mapView.MapKey.Id)) {
                            friendMarkers.Add(f.Key, new LocationSharingMarker(context, f));
                        }
                    }

                    // Friends present in the previous snapshot and still sharing on this map have
                    // their markers moved. friendMarkers[f.Key] throws if such a friend has no
                    // marker; the catch below logs the exception.
                    var friendsToUpdate = friends.ToList();
                    friendsToUpdate = friendsToUpdate.FindAll(friend => friendsList.Any(item => item.Key == friend.Key) && friend.Location != null && friend.IsInSameMapAndSharing(mapView.MapKey));

                    System.Console.WriteLine("Friends Updating Count {0}", friendsToUpdate.Count);

                    foreach (var f in friendsToUpdate) {
                        System.Console.WriteLine("Friends Updating Location {0}, {1}", Convert.ToSingle(f.Location.GetX()), Convert.ToSingle(f.Location.GetY()));
                        friendMarkers[f.Key].SetPosition(Convert.ToSingle(f.Location.GetX()), Convert.ToSingle(f.Location.GetY()));
                    }
                    // Commits every current friend marker in one transaction with a 250 ms
                    // animation.
                    if (friendMarkers.Count != 0) {
                        mapView.CommitTransaction(new Transaction.Builder().SetAnimationDuration(250).AddMarkers(friendMarkers.Values).Build());
                    }
                    // Both statics are replaced only after a pass completes without an exception;
                    // RemoveTagMarkers and the next render then see this state.
                    MapPageRenderer.friendsList = friends.ToList();
                    MapPageRenderer.friendMarkerOn = friendMarkers;
                } catch (System.Exception ex) {
                    System.Console.WriteLine(ex);
                }
            }
        }

        /// <summary>
        /// Static dictionary of friend markers currently on the map. After a render it is the timer
        /// task's friendMarkers instance, and RemoveTagMarkers empties it.
        /// </summary>
        static Dictionary<string, Com.Sysanex.Meridian.Maps.Marker> friendMarkerOn = new Dictionary<string, Com.Sysanex.Meridian.Maps.Marker>();





        /// <summary>
        /// Sets up search: a fresh adapter over results, list click handlers, the query hint and
        /// the close handler. The query listener is set only when the SDK has an editor token, so
        /// without one, typing starts no search.
        /// </summary>
        void DoLessCoolSearchAndFilter() {
            adapter = new SearchAdapter<SearchResult>(activity, Android.Resource.Layout.SimpleListItem2, Android.Resource.Id.Text1, results);

            searchList = ((Activity)activity).FindViewById<ListView>(Resource.Id.searchList);
            if (searchList != null) {
                searchList.Adapter = adapter;
                searchList.ItemSelected += SearchList_ItemSelected;
                searchList.ItemClick += SearchList_ItemClick;

                searchView = ((Activity)activity).FindViewById<SearchView>(Resource.Id.meridianMapSearchView);
                searchView.SetQueryHint(Resources.GetText(Resource.String.search_placemarks));

                if (!string.IsNullOrEmpty(Com.Sysanex.Meridian.Meridian.Shared.EditorToken)) {
                    searchView.SetOnQueryTextListener(this);
                }
                searchView.Close += (o, args) => {
                    cancelling = true;
                    ClearSearch();
                    cancelling = false;
                };
            }
        }

        void DoCoolToolbarStuff() {

            adapter = new SearchAdapter<SearchResult>(activity, Android.Resource.Layout.SimpleListItem2, Android.Resource.Id.Text1, results);

            searchList = ((Activity)activity).FindViewById<ListView>(Resource.Id.searchList);
            searchList.Adapter = adapter;
            searchList.ItemSelected += SearchList_ItemSelected;
            searchList.ItemClick += SearchList_ItemClick;


            Android.Support.V7.Widget.Toolbar toolbar = ((Activity)activity).FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            toolbar.InflateMenu(Resource.Menu.search2);
            toolbar.MenuItemClick += (senderClick, eT) => {
            };


            searchView = ((Activity)activity).FindViewById<SearchView>(Resource.Id.meridianMapSearchView);

            et = (Android.Support.V7.Widget.SearchView
                               .SearchAutoComplete)searchView.FindViewById(Resource.Id.search_src_text);
            searchView.SetQueryHint(Resources.GetText(Resource.String.search_placemarks));

            if (!string.IsNullOrEmpty(Com.Sysanex.Meridian.Meridian.Shared.EditorToken)) {
                searchView.SetOnQueryTextListener(this);
            }

            IMenuItem item1 = toolbar.Menu.FindItem(Resource.Id.spinnerfilter);

            spinnerView = item1.ActionView.JavaCast<Spinner>();
            addItemsToSpinner(spinnerView);
            searchView.Close += (o, args) => {
                cancelling = true;
                ClearSearch();
                cancelling = false;
            };
            closeButton = (ImageView)searchView.FindViewById(Resource.Id.search_close_btn);
            var closeB = searchView.FindViewById(Resource.Id.search_close_btn);

            item1.SetOnMenuItemClickListener(this);


        }

        public bool OnMenuItemClick(IMenuItem item) {
            return false;
        }

        /// <summary>
        /// Fills the spinner with "All" followed by the name of every ServiceState value, in the
        /// order Enum.GetValues returns them.
        /// </summary>
        void addItemsToSpinner(Spinner spinner_nav) {
            List<string> categories = new List<string>();
            categories.Add("All");
            foreach (ServiceState state in System.Enum.GetValues(typeof(ServiceState))) {
                categories.Add(state.ToString());
            }

            // Creating adapter for spinner
            ArrayAdapter<string> dataAdapter = new ArrayAdapter<string>(Context, Resource.Layout.spinner_item, categories);

            // Drop down layout style
            dataAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);

            // attaching data adapter to spinner
            spinner_nav.Adapter = dataAdapter;

        }

        /// <summary>
        /// Shows every tag marker on the current map again. One background task removes a snapshot
        /// of the markers. Another waits 1000 ms, marks those on the current map visible and
        /// commits them as an Update. The calling thread sleeps 1000 ms before hiding the
        /// indicator.
        /// </summary>
        void ShowAllTags() {
            activityIndicator = ((Activity)activity).FindViewById<ProgressBar>(Resource.Id.progress_bar);
            activityIndicator.Visibility = ViewStates.Visible;
            var markerSnapshot = tagMarkers.Values.ToList();
            Task.Run(() => {
                var builder = new Transaction.Builder()
                    .SetType(Transaction.Type.Remove);

                foreach (var tagMarker in markerSnapshot) {
                    builder.AddMarker(tagMarker);
                }
                mapFragment.MapView.CommitTransaction(builder.Build());
            });
            Task.Run(() => {
                var builder = new Transaction.Builder()
                .SetType(Transaction.Type.Update);
                Java.Lang.Thread.Sleep(1000);
                foreach (var tagMarker in markerSnapshot) {
                    if (mapFragment.MapView.MapKey.Id == tagMarker.Info.MapRef) {
                        tagMarker.visible = true;
                        builder.AddMarker(tagMarker);
                    }
                }

                mapFragment.MapView.CommitTransaction(builder.Build());

            });


            Java.Lang.Thread.Sleep(1000);
            activityIndicator.Visibility = ViewStates.Invisible;
        }

        /// <summary>
        /// Re-applies the filters. One background task removes all tag markers. Another waits 1000
        /// ms and works out the wanted service states and labels. It sets each tag marker on the
        /// current map visible only if it passes both tests, and recommits the placemark markers
        /// named by placemark-type filters. It then commits the tag markers and hides the indicator
        /// on the UI thread.
        /// </summary>
        void FilterTags() {
            activityIndicator = ((Activity)activity).FindViewById<ProgressBar>(Resource.Id.progress_bar);
            activityIndicator.Visibility = ViewStates.Visible;
            Task.Run(() => {
                var builder = new Transaction.Builder()
                    .SetType(Transaction.Type.Remove);


                foreach (var tagMarker in tagMarkers.Values) {
                    builder.AddMarker(tagMarker);
                }
                mapFragment.MapView.CommitTransaction(builder.Build());
            });
            Task.Run(() => {
                var builder = new Transaction.Builder()
                .SetType(Transaction.Type.Update);
                Java.Lang.Thread.Sleep(1000);
                // With no filters, the update task stops here, leaving the tags removed and the
                // indicator unchanged.
                if (MeridianGlobals.FilterResults == null || MeridianGlobals.FilterResults.Count == 0) {
                    return;
                }
                List<ServiceState> states = new List<ServiceState>();
                // A state is wanted when a SimpleList filter's ObjectType equals the state's name.
                // GetType() equality matches exact types only, so subclasses of SimpleList or Tag
                // are not recognized.
                foreach (ServiceState state in System.Enum.GetValues(typeof(ServiceState))) {
                    foreach (var filter in MeridianGlobals.FilterResults) {
                        if (filter.GetType() == typeof(SimpleList) && ((filter as SimpleList).ObjectType) == state.ToString()) {
                            states.Add(state);
                        }
                    }
                }
                List<Tag> labelFilterList = new List<Tag>();
                foreach (var filter in MeridianGlobals.FilterResults) {
                    if (filter.GetType() == typeof(Tag)) {
                        Tag tagFilter = (filter as Tag);
                        labelFilterList.Add(tagFilter);
                    }
                }

                // When neither states nor labels were found, no tag marker is added, so the tags
                // stay removed.
                if (states.Count != 0 || labelFilterList.Count != 0) {
                    foreach (var tag in tagMarkers.Values) {
                        if (mapFragment.MapView.MapKey.Id == tag.Info.MapRef) {
                            bool stateIncluded = false;
                            bool labelIncluded = false;

                            // An empty state or label list passes every tag for that test. For
                            // example, with states {A} and a label filter "x", a tag on the
                            // current map is visible only if its Serviced state is A and one of
                            // its beacon labels equals "x".
                            if (states == null || states.Count == 0) {
                                stateIncluded = true;
                            } else {
                                foreach (var state in states) {
                                    if (tag.Info.Serviced == state) {
                                        stateIncluded = true;
                                    }
                                }
                            }
                            if (labelFilterList != null && labelFilterList.Count > 0) {
                                if (tag.GetTagBeacon().Labels.Any(l => labelFilterList.Any(fT => fT.Name == l))) {
                                    labelIncluded = true;
                                }
                            } else {
                                labelIncluded = true;
                            }
                            tag.visible = stateIncluded && labelIncluded;
                            builder.AddMarker(tag);
                        }
                    }
                }


                // SimpleList filters whose ObjectType is "PlacemarkType" name placemarks. Each
                // marker with such a name (case-insensitive) is recommitted as an Update in its
                // own transaction.
                List<string> found = new List<string>();
                foreach (var filter in MeridianGlobals.FilterResults) {
                    if (filter.GetType() == typeof(SimpleList)) {
                        SimpleList sL = (filter as SimpleList);
                        if (sL.ObjectType == "PlacemarkType") {
                            found.Add(sL.Name);
                        }
                    }
                }
                if (found.Count != 0) {
                    foreach (var placemark in found) {
                        foreach (Com.Sysanex.Meridian.Maps.Marker marker in mapFragment.MapView.AllMarkers) {
                            if (marker is PlacemarkMarker) {
                                if (((PlacemarkMarker)marker).Name.Equals(placemark, StringComparison.OrdinalIgnoreCase)) {
                                    mapFragment
                                        .MapView
                                        .CommitTransaction(
                                            new Transaction.Builder()
                                                .SetType(Transaction.Type.Update)
                                                .AddMarker(marker)
                                                .Build());
                                }
                            }
                        }
                    }
                }

                // Hides the indicator on the UI thread 1000 ms after the commit; if the commit
                // throws, the indicator stays visible.
                try {
                    mapFragment.MapView.CommitTransaction(builder.Build());
                    Java.Lang.Thread.Sleep(1000);
                    Device.BeginInvokeOnMainThread(() => {
                        activityIndicator.Visibility = ViewStates.Invisible;
                    });
                } catch (System.Exception ex) {
                    Android.Util.Log.Debug("Map Update", "Commit Failed: " + ex.Message);
                }


            });
        }

        /// <summary>
        /// Cancels the running search, empties and collapses the search view, hides the list and
        /// makes fr visible. Callers set cancelling around this call.
        /// </summary>
        private void ClearSearch() {
            if (searchQuery != null) {
                searchQuery.Cancel();
                searchQuery = null;
            }
            if (searchView != null) {
                searchView.SetQuery("", false);
                searchView.OnActionViewCollapsed();
            }
            if (searchList != null) {
                searchList.Visibility = ViewStates.Gone;
            }
            if (fr != null && fr.Visibility != ViewStates.Visible) {
                fr.Visibility = ViewStates.Visible;
            }
        }

        public void OnItemClick(AdapterView parent, View view, int position, long id) {
            msaa.toggleChecked(position);
            MultiSelectArrayAdapter.CheckItem ci = (MultiSelectArrayAdapter.CheckItem)parent.GetItemAtPosition(position);
            ci.setChecked(!ci.isChecked());

            msaa.NotifyDataSetChanged();
        }

        /// <summary>
        /// The search in flight; a new query, ClearSearch and DoDisappearing cancel it.
        /// </summary>
        Search searchQuery;

        /// <summary>
        /// Last directions request; DoDisappearing cancels it.
        /// </summary>
        Directions directions;
        DirectionsDestination ddAfterSearch;
        Directions.Builder directionsBuilder;
        /// <summary>
        /// Pending directions destination that is waiting for a route source. GetDirections,
        /// OnDirectionsClick and SearchLocationRequestListener.OnError set it. DoAppearing uses it
        /// to route from a picked placemark, and OnActivityResult clears it.
        /// </summary>
        public DirectionsDestination DdAfterSearch {
            get => ddAfterSearch; set => ddAfterSearch = value;
        }

        /// <summary>
        /// The tapped position indexes results, which UpdateSearchResults and OnSearchResult keep
        /// in the adapter's order. Afterwards the search is cleared with cancelling set.
        /// </summary>
        async void SearchList_ItemClick(object sender, AdapterView.ItemClickEventArgs e) {
            var result = results[e.Position];

            searchList.Visibility = ViewStates.Gone;
            GoSearchResult(result);

            cancelling = true;
            ClearSearch();
            cancelling = false;
        }

        /// <summary>
        /// A placemark on another map becomes a zoom target with map, coordinates and name; the map
        /// is switched, and ZoomLocation finds the target after the load. A placemark on the
        /// current map is zoomed to right away, after a 300 ms pause on the UI thread. A tag result
        /// fetches its asset record by MAC, copies the default calculation location into it and
        /// zooms the same way. If that location has no map, a dialog is shown instead.
        /// </summary>
        async void GoSearchResult(SearchResult result) {



            if (result.Type == SearchResult.ResultType.Placemark) {



                if (result.Placemark.Key.Parent.Id != mapFragment.MapView.MapKey.Id) {
                    Com.Sysanex.Meridian.Editor.Placemark pm = result.Placemark;

                    SinglePlacemark singlePlacemark = new SinglePlacemark();
                    singlePlacemark.MapRef = pm.Key.Parent.Id;
                    singlePlacemark.X = pm.GetX().ToString();
                    singlePlacemark.Y = pm.GetY().ToString();
                    singlePlacemark.Name = pm.Name;
                    MeridianGlobals.ZoomToLocation = singlePlacemark;
                    GotoSinglePlacemark = singlePlacemark;
                    mapFragment.MapView.MapKey = pm.Key.Parent;
                } else {
                    Device.BeginInvokeOnMainThread(() => {



                        Java.Lang.Thread.Sleep(300);
                        ZoomPlacemark(result.Placemark);
                    });
                }
            } else if (result.Type == SearchResult.ResultType.Tag) {
                TagBeacon tb = result.Tag;
                // The request path is "/asset-beacons/" followed by the beacon's MAC. A null
                // result does nothing.
                var r = await MeridianGlobals.DataManager.RefreshMeridianDataAsync<AssetTag>("/asset-beacons/" + tb.Mac);



                if (r != null) {
                    r.X = r.Calculation.DefaultCalculation.Location.X;
                    r.Y = r.Calculation.DefaultCalculation.Location.Y;
                    r.MapRef = r.Calculation.DefaultCalculation.Location.MapRef;
                    r.CurrentAppRef = r.Calculation.DefaultCalculation.Location.AppRef;
                    if (!string.IsNullOrEmpty(r.MapRef)) {
                        if (r.MapRef != mapFragment.MapView.MapKey.Id) {
                            MeridianGlobals.ZoomToLocation = r;
                            GotoSinglePlacemark = r;
                            mapFragment.MapView.MapKey = EditorKey.ForMap(r.MapRef, MeridianGlobals.APP_KEY);

                        } else {
                            MeridianGlobals.ZoomToLocation = r;

                            GotoSinglePlacemark = r;
                            ZoomLocation();
                        }
                    } else {
                        var builder = new AlertDialog.Builder(activity);

                        var alert = builder.Create();
                        alert.SetTitle("Location Undefined");
                        alert.SetMessage("No location found for the asset tag.");

                        alert.SetButton("Ok", (a, b) => {
                        });
                        alert.Show();
                    }
                }
            }


        }

        /// <summary>
        /// Sets the zoom target and the global ZoomToLocation. For another map, the map key is
        /// switched and the zoom happens after the load; otherwise ZoomLocation runs immediately.
        /// </summary>
        void ZoomLocation(global::Meridian.Interfaces.ILocation iLocation) {
            if (iLocation.MapRef != mapFragment.MapView.MapKey.Id) {
                MeridianGlobals.ZoomToLocation = iLocation;

                GotoSinglePlacemark = iLocation;
                mapFragment.MapView.MapKey = EditorKey.ForMap(iLocation.MapRef, MeridianGlobals.APP_KEY);

            } else {
                MeridianGlobals.ZoomToLocation = iLocation;

                GotoSinglePlacemark = iLocation;
                ZoomLocation();
            }
        }

        /// <summary>
        /// Same as the ILocation overload, for a SinglePlacemark.
        /// </summary>
        void ZoomSinglePlacemark(SinglePlacemark singlePlacemark) {
            if (singlePlacemark.MapRef != mapFragment.MapView.MapKey.Id) {
                MeridianGlobals.ZoomToLocation = singlePlacemark;

                GotoSinglePlacemark = singlePlacemark;
                mapFragment.MapView.MapKey = EditorKey.ForMap(singlePlacemark.MapRef, MeridianGlobals.APP_KEY);

            } else {
                MeridianGlobals.ZoomToLocation = singlePlacemark;

                GotoSinglePlacemark = singlePlacemark;
                ZoomLocation();
            }
        }

        void SearchList_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e) {
            var resultsVar = results[e.Position];
            var dontusefinded = results[results.Count - 1];
        }

        void AddTestTag() {
            JSONObject jtb = new JSONObject();
            jtb.Put("mac", "ff:ff:ff:ff:ff:ff");

            JSONObject ed = new JSONObject();
            ed.Put("name", "Test");
            ed.Put("image_url", "");
            jtb.Put("editor_data", ed);

            JSONObject locationobj = new JSONObject();
            locationobj.Put("map_id", mapFragment.MapView.MapKey.Id);
            locationobj.Put("location_id", MeridianGlobals.APP_KEY);
            locationobj.Put("x", 400);
            locationobj.Put("y", 400);

            JSONObject jlocation = new JSONObject();
            jlocation.Put("location", locationobj);
            jlocation.Put("timestamp", (double)1);
            jlocation.Put("confidence", 0.5);
            JSONObject calcs = new JSONObject();
            calcs.Put("default", jlocation);
            jtb.Put("calculations", calcs);

            List<TagBeacon> tags = new List<TagBeacon>();
            TagBeacon TestTag = TagBeacon.FromJSON(jtb);
            tags.Add(TestTag);
            OnTagsUpdated(tags);
        }

        void onStart() {
        }

        void onResume() {
        }

        void onSleep() {
        }




    }
}
