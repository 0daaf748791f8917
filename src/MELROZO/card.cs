/*
 * An activity that only sets its content view from a layout id read at ResourceReader offset 128.
 * It derives directly from AppCompatActivity rather than from BaseActivity like the other screens.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Text;

namespace MELROZO {
[global::Android.App.ActivityAttribute (Label = "card"
, Theme = "@style/MyMaterialTheme")]
public class card : AppCompatActivity {

public card() : base () {}

protected override void OnCreate (Bundle savedInstanceState) {
base.OnCreate(savedInstanceState);
this. SetContentView(CastHelpers.ResourceReader.ReadInt32(128));
}

}
}
