using System;

namespace Com.Sysanex.Meridian.Maps {
    public partial class MapView : global::Android.Widget.FrameLayout, global::Com.Sysanex.Meridian.Location.MeridianLocationManager.ILocationUpdateListener, global::Com.Sysanex.Meridian.Maprender.IGLMapViewListener, global::Com.Sysanex.Meridian.Maps.MapControls.IMapControlsListener, global::Com.Sysanex.Meridian.Maps.Directions.Directions.IDirectionsRequestListener {

        /// <summary>
        /// Binds this managed type to its Java class; every instance call and the nested invoker
        /// resolve methods through this table, so the class path must match the Java class name.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/sysanex/meridian/maps/MapView", typeof (MapView));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapView']/method[@name='updateForLocation' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.location.MeridianLocation']]"
        [global::Android.Runtime.Register ("updateForLocation", "(Lcom/sysanex/meridian/location/MeridianLocation;)V", "GetUpdateForLocation_Lcom_sysanex_meridian_location_MeridianLocation_Handler")]
        public virtual unsafe void UpdateForLocation (global::Com.Sysanex.Meridian.Location.MeridianLocation p0)
        {
            // The array lives on the stack and holds one slot per Java parameter, so its length
            // must match the JNI signature passed to the call below.
            var __a = stackalloc global::Java.Interop.JniArgumentValue [1];
            // A null location is passed to Java as a null reference (IntPtr.Zero) rather than
            // throwing, so the Java method decides what null means.
            __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // The string key must match the registered name and JNI signature exactly; a mismatch
            // fails at run time, not at compile time.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("updateForLocation.(Lcom/sysanex/meridian/location/MeridianLocation;)V", this, __a);
            // Keeps the managed location wrapper reachable until the Java call returns; without it
            // the wrapper could be collected mid-call and its handle released while Java still
            // reads it.
            global::System.GC.KeepAlive (p0);
        }

        /// <summary>
        /// <para>Notified when the directions panel's Directions button is pressed</para>
        /// </summary>
        /// <remarks>
        /// <para>Notified when the directions panel's Directions button is pressed</para>
        /// <para tool="javadoc-to-mdoc">Notified when the directions panel's Directions button is pressed</para>
        /// </remarks>
        public event global::System.EventHandler<DirectionsClickEventArgs> DirectionsClick {
            // The first handler added creates one shared implementor and registers it with Java
            // through SetDirectionsEventListener; later handlers attach to that same implementor.
            // All seven directions events share weak_implementor_SetDirectionsEventListener, so
            // they share one Java listener.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IDirectionsEventListener, IDirectionsEventListenerImplementor> (
                        ref weak_implementor_SetDirectionsEventListener,
                        __CreateIDirectionsEventListenerImplementor,
                        SetDirectionsEventListener,
                        __h => __h.OnDirectionsClickHandler += value);
            }
            // When the last handler across all directions events is removed, __IsEmpty reports
            // true and the Java listener is cleared by passing null; removing from one event
            // leaves the listener in place while any other directions event still has handlers.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IDirectionsEventListener, IDirectionsEventListenerImplementor> (
                        ref weak_implementor_SetDirectionsEventListener,
                        global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor.__IsEmpty,
                        __v => SetDirectionsEventListener (null),
                        __h => __h.OnDirectionsClickHandler -= value);
            }
        }

        /// <summary>
        /// <para>Notified when the "Close" button is pressed and the Directions panel is closed</para>
        /// </summary>
        /// <remarks>
        /// <para>Notified when the "Close" button is pressed and the Directions panel is closed</para>
        /// <para tool="javadoc-to-mdoc">Notified when the "Close" button is pressed and the Directions panel is closed</para>
        /// </remarks>
        public event global::System.EventHandler<DirectionsClosedEventArgs> DirectionsClosed {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IDirectionsEventListener, IDirectionsEventListenerImplementor> (
                        ref weak_implementor_SetDirectionsEventListener,
                        __CreateIDirectionsEventListenerImplementor,
                        SetDirectionsEventListener,
                        __h => __h.OnDirectionsClosedHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IDirectionsEventListener, IDirectionsEventListenerImplementor> (
                        ref weak_implementor_SetDirectionsEventListener,
                        global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor.__IsEmpty,
                        __v => SetDirectionsEventListener (null),
                        __h => __h.OnDirectionsClosedHandler -= value);
            }
        }

        /// <summary>
        /// <para>Notified when the <see cref="T:Java.Lang.Throwable" /> occurs while calculating/requesting the directions</para>
        /// </summary>
        /// <remarks>
        /// <para>Notified when the <see cref="T:Java.Lang.Throwable" /> occurs while calculating/requesting the directions</para>
        /// <para tool="javadoc-to-mdoc">Notified when the <see cref="T:Java.Lang.Throwable" /> occurs while calculating/requesting the directions</para>
        /// </remarks>
        public event global::System.EventHandler<DirectionsErrorEventArgs> DirectionsError {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IDirectionsEventListener, IDirectionsEventListenerImplementor> (
                        ref weak_implementor_SetDirectionsEventListener,
                        __CreateIDirectionsEventListenerImplementor,
                        SetDirectionsEventListener,
                        __h => __h.OnDirectionsErrorHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IDirectionsEventListener, IDirectionsEventListenerImplementor> (
                        ref weak_implementor_SetDirectionsEventListener,
                        global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor.__IsEmpty,
                        __v => SetDirectionsEventListener (null),
                        __h => __h.OnDirectionsErrorHandler -= value);
            }
        }

        /// <summary>
        /// <para>Notified when the directions are rerouted</para>
        /// </summary>
        /// <remarks>
        /// <para>Notified when the directions are rerouted</para>
        /// <para tool="javadoc-to-mdoc">Notified when the directions are rerouted</para>
        /// </remarks>
        public event global::System.EventHandler DirectionsReroute {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IDirectionsEventListener, IDirectionsEventListenerImplementor> (
                        ref weak_implementor_SetDirectionsEventListener,
                        __CreateIDirectionsEventListenerImplementor,
                        SetDirectionsEventListener,
                        __h => __h.OnDirectionsRerouteHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IDirectionsEventListener, IDirectionsEventListenerImplementor> (
                        ref weak_implementor_SetDirectionsEventListener,
                        global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor.__IsEmpty,
                        __v => SetDirectionsEventListener (null),
                        __h => __h.OnDirectionsRerouteHandler -= value);
            }
        }

        /// <summary>
        /// <para>Notified when the route has been calculated and route navigation has started</para>
        /// </summary>
        /// <remarks>
        /// <para>Notified when the route has been calculated and route navigation has started</para>
        /// <para tool="javadoc-to-mdoc">Notified when the route has been calculated and route navigation has started</para>
        /// </remarks>
        public event global::System.EventHandler<DirectionsStartEventArgs> DirectionsStart {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IDirectionsEventListener, IDirectionsEventListenerImplementor> (
                        ref weak_implementor_SetDirectionsEventListener,
                        __CreateIDirectionsEventListenerImplementor,
                        SetDirectionsEventListener,
                        __h => __h.OnDirectionsStartHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IDirectionsEventListener, IDirectionsEventListenerImplementor> (
                        ref weak_implementor_SetDirectionsEventListener,
                        global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor.__IsEmpty,
                        __v => SetDirectionsEventListener (null),
                        __h => __h.OnDirectionsStartHandler -= value);
            }
        }

        /// <summary>
        /// <para>Notified when the step index changes during route navigation</para>
        /// </summary>
        /// <remarks>
        /// <para>Notified when the step index changes during route navigation</para>
        /// <para tool="javadoc-to-mdoc">Notified when the step index changes during route navigation</para>
        /// </remarks>
        public event global::System.EventHandler<RouteStepIndexChangeEventArgs> RouteStepIndexChange {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IDirectionsEventListener, IDirectionsEventListenerImplementor> (
                        ref weak_implementor_SetDirectionsEventListener,
                        __CreateIDirectionsEventListenerImplementor,
                        SetDirectionsEventListener,
                        __h => __h.OnRouteStepIndexChangeHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IDirectionsEventListener, IDirectionsEventListenerImplementor> (
                        ref weak_implementor_SetDirectionsEventListener,
                        global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor.__IsEmpty,
                        __v => SetDirectionsEventListener (null),
                        __h => __h.OnRouteStepIndexChangeHandler -= value);
            }
        }

        /// <summary>
        /// <para>Notified when the use accessible paths button is pressed</para>
        /// </summary>
        /// <remarks>
        /// <para>Notified when the use accessible paths button is pressed</para>
        /// <para tool="javadoc-to-mdoc">Notified when the use accessible paths button is pressed</para>
        /// </remarks>
        public event global::System.EventHandler UseAccessiblePathsChange {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IDirectionsEventListener, IDirectionsEventListenerImplementor> (
                        ref weak_implementor_SetDirectionsEventListener,
                        __CreateIDirectionsEventListenerImplementor,
                        SetDirectionsEventListener,
                        __h => __h.OnUseAccessiblePathsChangeHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IDirectionsEventListener, IDirectionsEventListenerImplementor> (
                        ref weak_implementor_SetDirectionsEventListener,
                        global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor.__IsEmpty,
                        __v => SetDirectionsEventListener (null),
                        __h => __h.OnUseAccessiblePathsChangeHandler -= value);
            }
        }

        /// <summary>
        /// Factory handed to EventHelper so the implementor is built only when the first handler is
        /// added.
        /// </summary>
        IDirectionsEventListenerImplementor __CreateIDirectionsEventListenerImplementor ()
        {
            return new IDirectionsEventListenerImplementor (this);
        }

        /// <summary>
        /// <para>Notified when the location button is pressed</para>
        /// </summary>
        /// <remarks>
        /// <para>Notified when the location button is pressed</para>
        /// <para tool="javadoc-to-mdoc">Notified when the location button is pressed</para>
        /// </remarks>
        public event global::System.EventHandler<LocationButtonClickEventArgs> LocationButtonClick {
            // The ten map events share weak_implementor_SetMapEventListener and one Java listener
            // registered through SetMapEventListener; the first handler added creates it.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IMapEventListener, IMapEventListenerImplementor> (
                        ref weak_implementor_SetMapEventListener,
                        __CreateIMapEventListenerImplementor,
                        SetMapEventListener,
                        __h => __h.OnLocationButtonClickHandler += value);
            }
            // SetMapEventListener(null) runs only once __IsEmpty finds no handler left on any map
            // event.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IMapEventListener, IMapEventListenerImplementor> (
                        ref weak_implementor_SetMapEventListener,
                        global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor.__IsEmpty,
                        __v => SetMapEventListener (null),
                        __h => __h.OnLocationButtonClickHandler -= value);
            }
        }

        /// <summary>
        /// <para>Notified when the user's location is updated</para>
        /// </summary>
        /// <remarks>
        /// <para>Notified when the user's location is updated</para>
        /// <para tool="javadoc-to-mdoc">Notified when the user's location is updated</para>
        /// </remarks>
        public event global::System.EventHandler<LocationUpdatedEventArgs> LocationUpdated {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IMapEventListener, IMapEventListenerImplementor> (
                        ref weak_implementor_SetMapEventListener,
                        __CreateIMapEventListenerImplementor,
                        SetMapEventListener,
                        __h => __h.OnLocationUpdatedHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IMapEventListener, IMapEventListenerImplementor> (
                        ref weak_implementor_SetMapEventListener,
                        global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor.__IsEmpty,
                        __v => SetMapEventListener (null),
                        __h => __h.OnLocationUpdatedHandler -= value);
            }
        }

        /// <summary>
        /// <para>Notified when the map is unable to fully load</para>
        /// </summary>
        /// <remarks>
        /// <para>Notified when the map is unable to fully load</para>
        /// <para tool="javadoc-to-mdoc">Notified when the map is unable to fully load</para>
        /// </remarks>
        public event global::System.EventHandler<MapLoadFailEventArgs> MapLoadFail {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IMapEventListener, IMapEventListenerImplementor> (
                        ref weak_implementor_SetMapEventListener,
                        __CreateIMapEventListenerImplementor,
                        SetMapEventListener,
                        __h => __h.OnMapLoadFailHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IMapEventListener, IMapEventListenerImplementor> (
                        ref weak_implementor_SetMapEventListener,
                        global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor.__IsEmpty,
                        __v => SetMapEventListener (null),
                        __h => __h.OnMapLoadFailHandler -= value);
            }
        }

        /// <summary>
        /// <para>Notified when the map has finished loading</para>
        /// </summary>
        /// <remarks>
        /// <para>Notified when the map has finished loading</para>
        /// <para tool="javadoc-to-mdoc">Notified when the map has finished loading</para>
        /// </remarks>
        public event global::System.EventHandler MapLoadFinish {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IMapEventListener, IMapEventListenerImplementor> (
                        ref weak_implementor_SetMapEventListener,
                        __CreateIMapEventListenerImplementor,
                        SetMapEventListener,
                        __h => __h.OnMapLoadFinishHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IMapEventListener, IMapEventListenerImplementor> (
                        ref weak_implementor_SetMapEventListener,
                        global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor.__IsEmpty,
                        __v => SetMapEventListener (null),
                        __h => __h.OnMapLoadFinishHandler -= value);
            }
        }

        /// <summary>
        /// <para>Notified when the map has started loading</para>
        /// </summary>
        /// <remarks>
        /// <para>Notified when the map has started loading</para>
        /// <para tool="javadoc-to-mdoc">Notified when the map has started loading</para>
        /// </remarks>
        public event global::System.EventHandler MapLoadStart {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IMapEventListener, IMapEventListenerImplementor> (
                        ref weak_implementor_SetMapEventListener,
                        __CreateIMapEventListenerImplementor,
                        SetMapEventListener,
                        __h => __h.OnMapLoadStartHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IMapEventListener, IMapEventListenerImplementor> (
                        ref weak_implementor_SetMapEventListener,
                        global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor.__IsEmpty,
                        __v => SetMapEventListener (null),
                        __h => __h.OnMapLoadStartHandler -= value);
            }
        }

        /// <summary>
        /// <para>Notified when the map has finished rendering</para>
        /// </summary>
        /// <remarks>
        /// <para>Notified when the map has finished rendering</para>
        /// <para tool="javadoc-to-mdoc">Notified when the map has finished rendering</para>
        /// </remarks>
        public event global::System.EventHandler MapRenderFinish {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IMapEventListener, IMapEventListenerImplementor> (
                        ref weak_implementor_SetMapEventListener,
                        __CreateIMapEventListenerImplementor,
                        SetMapEventListener,
                        __h => __h.OnMapRenderFinishHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IMapEventListener, IMapEventListenerImplementor> (
                        ref weak_implementor_SetMapEventListener,
                        global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor.__IsEmpty,
                        __v => SetMapEventListener (null),
                        __h => __h.OnMapRenderFinishHandler -= value);
            }
        }

        /// <summary>
        /// <para>Notified when the pan, tilt, zoom or angle has changed</para>
        /// </summary>
        /// <remarks>
        /// <para>Notified when the pan, tilt, zoom or angle has changed</para>
        /// <para tool="javadoc-to-mdoc">Notified when the pan, tilt, zoom or angle has changed</para>
        /// </remarks>
        public event global::System.EventHandler<MapTransformChangeEventArgs> MapTransformChange {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IMapEventListener, IMapEventListenerImplementor> (
                        ref weak_implementor_SetMapEventListener,
                        __CreateIMapEventListenerImplementor,
                        SetMapEventListener,
                        __h => __h.OnMapTransformChangeHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IMapEventListener, IMapEventListenerImplementor> (
                        ref weak_implementor_SetMapEventListener,
                        global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor.__IsEmpty,
                        __v => SetMapEventListener (null),
                        __h => __h.OnMapTransformChangeHandler -= value);
            }
        }

        /// <summary>
        /// <para>Notified when the users orientation is updated</para>
        /// </summary>
        /// <remarks>
        /// <para>Notified when the users orientation is updated</para>
        /// <para tool="javadoc-to-mdoc">Notified when the users orientation is updated</para>
        /// </remarks>
        public event global::System.EventHandler<OrientationUpdatedEventArgs> OrientationUpdated {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IMapEventListener, IMapEventListenerImplementor> (
                        ref weak_implementor_SetMapEventListener,
                        __CreateIMapEventListenerImplementor,
                        SetMapEventListener,
                        __h => __h.OnOrientationUpdatedHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IMapEventListener, IMapEventListenerImplementor> (
                        ref weak_implementor_SetMapEventListener,
                        global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor.__IsEmpty,
                        __v => SetMapEventListener (null),
                        __h => __h.OnOrientationUpdatedHandler -= value);
            }
        }

        /// <summary>
        /// <para>Notified when the location placemarks are done loading</para>
        /// </summary>
        /// <remarks>
        /// <para>Notified when the location placemarks are done loading</para>
        /// <para tool="javadoc-to-mdoc">Notified when the location placemarks are done loading</para>
        /// </remarks>
        public event global::System.EventHandler PlacemarksLoadFinish {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IMapEventListener, IMapEventListenerImplementor> (
                        ref weak_implementor_SetMapEventListener,
                        __CreateIMapEventListenerImplementor,
                        SetMapEventListener,
                        __h => __h.OnPlacemarksLoadFinishHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IMapEventListener, IMapEventListenerImplementor> (
                        ref weak_implementor_SetMapEventListener,
                        global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor.__IsEmpty,
                        __v => SetMapEventListener (null),
                        __h => __h.OnPlacemarksLoadFinishHandler -= value);
            }
        }

        /// <summary>
        /// Factory used by EventHelper so the map listener implementor is created only when the
        /// first map event handler is added.
        /// </summary>
        IMapEventListenerImplementor __CreateIMapEventListenerImplementor ()
        {
            return new IMapEventListenerImplementor (this);
        }

        /// <summary>
        /// The implementor is held only through a weak reference, so once nothing else holds it the
        /// getter returns null and the setter below looks up the installed one.
        /// </summary>
        IMarkerEventListenerImplementor ImplMarkerForPlacemark {
            get { return weak_implementor_MarkerForPlacemark == null ? null : weak_implementor_MarkerForPlacemark.Target as IMarkerEventListenerImplementor; }
            // The second argument asks for a long weak reference, which keeps tracking the object
            // through finalization.
            set { weak_implementor_MarkerForPlacemark = new global::System.WeakReference (value, true); }
        }

        /// <summary>
        /// <para>Notified when a marker is instantiated for a placemark. Allows for a custom marker to be provided for the placemark</para>
        /// </summary>
        /// <remarks>
        /// <para>Notified when a marker is instantiated for a placemark. Allows for a custom marker to be provided for the placemark</para>
        /// <para tool="javadoc-to-mdoc">Notified when a marker is instantiated for a placemark. Allows for a custom marker to be provided for the placemark</para>
        /// </remarks>
        public MarkerEventMarkerForPlacemarkHandler MarkerForPlacemark {
            get {
                var __h = ImplMarkerForPlacemark;
                return __h != null ? __h.MarkerForPlacemarkHandler : null;
            }
            // Lazily creates the implementor on first assignment and reuses it afterwards;
            // assigning null keeps the implementor and only clears the handler on it.
            set {
                var __h = ImplMarkerForPlacemark;
                if (__h == null) {
                    // The implementor installed through SetMarkerEventListener is used, as by the
                    // event accessors; it is created and installed if needed.
                    __h = __GetInstalledIMarkerEventListenerImplementor ();
                    ImplMarkerForPlacemark = __h;
                }
                __h.MarkerForPlacemarkHandler = value;
            }
        }

        /// <summary>
        /// Same weak-reference pattern as the placemark marker slot, with its own reference to the
        /// same installed implementor.
        /// </summary>
        IMarkerEventListenerImplementor ImplMarkerForSelectedMarker {
            get { return weak_implementor_MarkerForSelectedMarker == null ? null : weak_implementor_MarkerForSelectedMarker.Target as IMarkerEventListenerImplementor; }
            set { weak_implementor_MarkerForSelectedMarker = new global::System.WeakReference (value, true); }
        }

        /// <summary>
        /// <para>Notified when a marker is instantiated for a marker that was created and shown by calls to one of the showMarker methods. Allows for a custom marker to be provided for the marker.</para>
        /// </summary>
        /// <remarks>
        /// <para>Notified when a marker is instantiated for a marker that was created and shown by calls to one of the showMarker methods. Allows for a custom marker to be provided for the marker.</para>
        /// <para tool="javadoc-to-mdoc">Notified when a marker is instantiated for a marker that was created and shown by calls to one of the showMarker methods. Allows for a custom marker to be provided for the marker.</para>
        /// </remarks>
        public MarkerEventMarkerForSelectedMarkerHandler MarkerForSelectedMarker {
            get {
                var __h = ImplMarkerForSelectedMarker;
                return __h != null ? __h.MarkerForSelectedMarkerHandler : null;
            }
            // Creates the implementor on the first assignment, then only swaps the handler;
            // assigning null does not remove the implementor.
            set {
                var __h = ImplMarkerForSelectedMarker;
                if (__h == null) {
                    __h = __GetInstalledIMarkerEventListenerImplementor ();
                    ImplMarkerForSelectedMarker = __h;
                }
                __h.MarkerForSelectedMarkerHandler = value;
            }
        }

        /// <summary>
        /// <para>Notified when the callout view is shown for the seleted marker and is clicked</para>
        /// </summary>
        /// <remarks>
        /// <para>Notified when the callout view is shown for the seleted marker and is clicked</para>
        /// <para tool="javadoc-to-mdoc">Notified when the callout view is shown for the seleted marker and is clicked</para>
        /// </remarks>
        public event global::System.EventHandler<CalloutClickEventArgs> CalloutClick {
            // The three marker events share weak_implementor_SetMarkerEventListener and register
            // one implementor through SetMarkerEventListener. The MarkerForPlacemark and
            // MarkerForSelectedMarker properties keep their own implementors apart from it.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IMarkerEventListener, IMarkerEventListenerImplementor> (
                        ref weak_implementor_SetMarkerEventListener,
                        __CreateIMarkerEventListenerImplementor,
                        SetMarkerEventListener,
                        __h => __h.OnCalloutClickHandler += value);
            }
            // The Java marker listener is cleared only when __IsEmpty finds no CalloutClick,
            // MarkerDeselect or MarkerSelect handler left.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IMarkerEventListener, IMarkerEventListenerImplementor> (
                        ref weak_implementor_SetMarkerEventListener,
                        global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListenerImplementor.__IsEmpty,
                        __v => SetMarkerEventListener (null),
                        __h => __h.OnCalloutClickHandler -= value);
            }
        }

        /// <summary>
        /// <para>Notified when the currently selected marker has been deselected</para>
        /// </summary>
        /// <remarks>
        /// <para>Notified when the currently selected marker has been deselected</para>
        /// <para tool="javadoc-to-mdoc">Notified when the currently selected marker has been deselected</para>
        /// </remarks>
        public event global::System.EventHandler<MarkerDeselectEventArgs> MarkerDeselect {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IMarkerEventListener, IMarkerEventListenerImplementor> (
                        ref weak_implementor_SetMarkerEventListener,
                        __CreateIMarkerEventListenerImplementor,
                        SetMarkerEventListener,
                        __h => __h.OnMarkerDeselectHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IMarkerEventListener, IMarkerEventListenerImplementor> (
                        ref weak_implementor_SetMarkerEventListener,
                        global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListenerImplementor.__IsEmpty,
                        __v => SetMarkerEventListener (null),
                        __h => __h.OnMarkerDeselectHandler -= value);
            }
        }

        /// <summary>
        /// <para>Notified when a marker has been selected. The marker may have been selected by a call to a showMarker method or after the click of a marker on the map.</para>
        /// </summary>
        /// <remarks>
        /// <para>Notified when a marker has been selected. The marker may have been selected by a call to a showMarker method or after the click of a marker on the map.</para>
        /// <para tool="javadoc-to-mdoc">Notified when a marker has been selected. The marker may have been selected by a call to a showMarker method or after the click of a marker on the map.</para>
        /// </remarks>
        public event global::System.EventHandler<MarkerSelectEventArgs> MarkerSelect {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IMarkerEventListener, IMarkerEventListenerImplementor> (
                        ref weak_implementor_SetMarkerEventListener,
                        __CreateIMarkerEventListenerImplementor,
                        SetMarkerEventListener,
                        __h => __h.OnMarkerSelectHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IMarkerEventListener, IMarkerEventListenerImplementor> (
                        ref weak_implementor_SetMarkerEventListener,
                        global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListenerImplementor.__IsEmpty,
                        __v => SetMarkerEventListener (null),
                        __h => __h.OnMarkerSelectHandler -= value);
            }
        }

        /// <summary>
        /// Creates a marker listener implementor for the marker events; the two marker properties
        /// use the same one through __GetInstalledIMarkerEventListenerImplementor.
        /// </summary>
        IMarkerEventListenerImplementor __CreateIMarkerEventListenerImplementor ()
        {
            return new IMarkerEventListenerImplementor (this);
        }

        IMarkerEventListenerImplementor __GetInstalledIMarkerEventListenerImplementor ()
        {
            var __h = weak_implementor_SetMarkerEventListener == null ? null : weak_implementor_SetMarkerEventListener.Target as IMarkerEventListenerImplementor;
            if (__h == null) {
                __h = __CreateIMarkerEventListenerImplementor ();
                weak_implementor_SetMarkerEventListener = new WeakReference (__h, true);
                SetMarkerEventListener (__h);
            }
            return __h;
        }

        [global::Android.Runtime.Register ("com/sysanex/meridian/maps/MapView$DirectionsEventListener", DoNotGenerateAcw=true)]
        internal partial class IDirectionsEventListenerInvoker : global::Java.Lang.Object, global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener {

            /// <summary>
            /// Reuses the outer MapView member table, so calls made through this invoker resolve
            /// against that table.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Returns class_ref, which nothing shown here assigns, so it stays IntPtr.Zero unless
            /// set elsewhere.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            IntPtr class_ref;

            /// <summary>
            /// Returns the existing managed peer for the handle when there is one, otherwise a
            /// wrapper; transfer says whether this call takes ownership of the JNI reference.
            /// </summary>
            public static global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener> (handle, transfer);
			}

            /// <summary>
            /// Static delegate cache for the Java-to-managed callback, shared by all invoker
            /// instances. Each id_ field beside it caches a JNI method ID per instance and starts
            /// as zero.
            /// </summary>
            static global::System.Delegate cb_onDirectionsClick_Lcom_sysanex_meridian_maps_Marker_;
            IntPtr id_onDirectionsClick_Lcom_sysanex_meridian_maps_Marker_;

            static global::System.Delegate cb_onDirectionsClosed;
            IntPtr id_onDirectionsClosed;

            static global::System.Delegate cb_onDirectionsError_Ljava_lang_Throwable_;
            IntPtr id_onDirectionsError_Ljava_lang_Throwable_;

            static global::System.Delegate cb_onDirectionsReroute;
            IntPtr id_onDirectionsReroute;

            static global::System.Delegate cb_onDirectionsStart;
            IntPtr id_onDirectionsStart;

            /// <summary>
            /// The _I suffix follows the JNI signature: the step-index callback takes a single int.
            /// </summary>
            static global::System.Delegate cb_onRouteStepIndexChange_I;
            IntPtr id_onRouteStepIndexChange_I;

            static global::System.Delegate cb_onUseAccessiblePathsChange;
            IntPtr id_onUseAccessiblePathsChange;
        }
    }
}
