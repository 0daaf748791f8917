/*
 * A fragment whose view is a layout inflated from an id and attachToRoot flag read from
 * ResourceReader. If that flag were nonzero, Inflate would return container instead of the new
 * layout.
 */
namespace MELROZO {
public class MainFragment1 : Android.Support.V4.App.Fragment {
public MainFragment1() : base () {}

public override void OnCreate (Android.OS.Bundle savedInstanceState) {
base.OnCreate(savedInstanceState);
}

public override Android.Views.View OnCreateView (Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState) {
return inflater.Inflate(CastHelpers.ResourceReader.ReadInt32(112), container, CastHelpers.ResourceReader.ReadInt32(116) != 0);
}

}
}
