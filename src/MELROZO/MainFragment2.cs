/*
 * A fragment that inflates its view from a layout id and attachToRoot flag read from
 * ResourceReader. A nonzero flag would make Inflate return container, not the inflated layout.
 */
namespace MELROZO {
public class MainFragment2 : Android.Support.V4.App.Fragment {
public MainFragment2() : base () {}

public override void OnCreate (Android.OS.Bundle savedInstanceState) {
base.OnCreate(savedInstanceState);
}

public override Android.Views.View OnCreateView (Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState) {
return inflater.Inflate(CastHelpers.ResourceReader.ReadInt32(120), container, CastHelpers.ResourceReader.ReadInt32(124) != 0);
}

}
}
