// The Android host's stand-in: Google Play services maps (a map keeps its markers and camera; nothing is drawn).

namespace Android.Gms.Common
{
    /// <summary>
    /// Gives the app the Play services map types with nothing drawn. Options and builders hold
    /// plain values, and a MapFragment's GoogleMap keeps the camera and markers it is given.
    /// GetMapAsync hands that map back through the phone's UI queue, and MapView lets a test list
    /// them and tap a marker.
    /// </summary>
    public class GooglePlayServicesNotAvailableException : Java.Lang.Exception
    {
        public GooglePlayServicesNotAvailableException(int errorCode) { ErrorCode = errorCode; }
        public int ErrorCode { get; }
    }
}

namespace Android.Gms.Maps.Model
{
    public class LatLng : Java.Lang.Object
    {
        public LatLng(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
        public double Latitude;
        public double Longitude;
        public override string ToString() => "lat/lng: (" + Latitude + "," + Longitude + ")";
    }

    public class CameraPosition : Java.Lang.Object
    {
        public CameraPosition(LatLng target, float zoom) { Target = target; Zoom = zoom; }
        public readonly LatLng Target;
        public readonly float Zoom;
        public static Builder InvokeBuilder() => new Builder();

        public class Builder : Java.Lang.Object
        {
            LatLng target;
            float zoom;
            public Builder Target(LatLng location) { target = location; return this; }
            public Builder Zoom(float value) { zoom = value; return this; }
            public CameraPosition Build() => new CameraPosition(target, zoom);
        }
    }

    public class MarkerOptions : Java.Lang.Object
    {
        public LatLng Position { get; private set; }
        public string Title { get; private set; }
        public MarkerOptions SetPosition(LatLng position) { Position = position; return this; }
        public MarkerOptions SetTitle(string title) { Title = title; return this; }
    }

    public class Marker : Java.Lang.Object
    {
        internal Marker(MarkerOptions options) { Position = options.Position; Title = options.Title; }
        public LatLng Position { get; set; }
        public string Title { get; set; }
    }
}

namespace Android.Gms.Maps
{
    using System;
    using System.Collections.Generic;
    using Android.Content;
    using Android.Gms.Maps.Model;
    using Android.OS;
    using Android.Views;
    using AndroidHost;

    public interface IOnMapReadyCallback : Java.Lang.IJavaObject
    {
        void OnMapReady(GoogleMap googleMap);
    }

    public static class MapsInitializer
    {
        /// <summary>
        /// Always returns 0, which Play services reads as success, whatever the device.
        /// </summary>
        public static int Initialize(Context context) => 0;
    }

    public class GoogleMapOptions : Java.Lang.Object
    {
        internal int mapType = GoogleMap.MapTypeNormal;
        internal bool zoomControls = true, compass = true;
        public GoogleMapOptions InvokeMapType(int mapType) { this.mapType = mapType; return this; }
        public GoogleMapOptions InvokeZoomControlsEnabled(bool enabled) { zoomControls = enabled; return this; }
        public GoogleMapOptions InvokeCompassEnabled(bool enabled) { compass = enabled; return this; }
    }

    public class UiSettings : Java.Lang.Object
    {
        public bool ZoomControlsEnabled { get; set; }
        public bool CompassEnabled { get; set; }
    }

    public class CameraUpdate : Java.Lang.Object
    {
        internal readonly CameraPosition Position;
        internal CameraUpdate(CameraPosition position) { Position = position; }
    }

    public static class CameraUpdateFactory
    {
        public static CameraUpdate NewCameraPosition(CameraPosition cameraPosition) => new CameraUpdate(cameraPosition);
    }

    /// <summary>Keeps its markers and camera; the device lists the markers and can tap one.</summary>
    public class GoogleMap : Java.Lang.Object
    {
        public const int MapTypeNormal = 1;
        readonly List<Marker> markers = new List<Marker>();

        internal GoogleMap(GoogleMapOptions options)
        {
            MapType = options.mapType;
            UiSettings = new UiSettings { ZoomControlsEnabled = options.zoomControls, CompassEnabled = options.compass };
        }

        public int MapType { get; set; }
        public UiSettings UiSettings { get; }
        public CameraPosition CameraPosition { get; private set; } = new CameraPosition(new LatLng(0, 0), 2);
        public IReadOnlyList<Marker> Markers => markers;
        public event EventHandler<MarkerClickEventArgs> MarkerClick;

        public void MoveCamera(CameraUpdate update) { CameraPosition = update.Position; }
        public Marker AddMarker(MarkerOptions options) { var m = new Marker(options); markers.Add(m); return m; }

        /// <summary>The user taps a marker.</summary>
        public bool TapMarker(Marker marker)
        {
            var e = new MarkerClickEventArgs(false, marker);
            MarkerClick?.Invoke(this, e);
            return e.Handled;
        }

        public class MarkerClickEventArgs : EventArgs
        {
            public MarkerClickEventArgs(bool handled, Marker marker) { Handled = handled; Marker = marker; }
            public bool Handled { get; set; }
            public Marker Marker { get; }
        }
    }

    /// <summary>The map's place in the screen's views.</summary>
    public class MapView : Android.Widget.FrameLayout
    {
        internal MapView(Context context, GoogleMap map) : base(context) { Map = map; }
        public GoogleMap Map { get; }

        /// <summary>The camera and markers as the device lists them; PickRow is the user tapping marker n.</summary>
        public string Describe()
        {
            var c = Map.CameraPosition;
            var list = new List<string>();
            foreach (var m in Map.Markers) list.Add(m.Title + " " + m.Position);
            return "camera " + c.Target + " zoom " + c.Zoom + "; markers: " + (list.Count == 0 ? "none" : string.Join("; ", list));
        }
        public void PickRow(int n) => Map.TapMarker(Map.Markers[n]);
    }

    public class MapFragment : Android.App.Fragment
    {
        GoogleMap map = new GoogleMap(new GoogleMapOptions());
        public static MapFragment NewInstance(GoogleMapOptions options) => new MapFragment { map = new GoogleMap(options) };
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => new MapView(inflater.Context, map);
        public void GetMapAsync(IOnMapReadyCallback callback) => Phone.Post(() => callback.OnMapReady(map));
    }
}
