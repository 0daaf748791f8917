using Android.App;
using Android.OS;
using Android.Widget;

namespace MELROZO
{
    /// <summary>
    /// The loan repayment result screen that LoanRepaymentStepTwoActivity opens: shows its layout.
    /// </summary>
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class LoanRepaymentAcknowledgementActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            LinearLayout container = FindViewById<LinearLayout>(Resource.Id.fragmentContainer);
            LayoutInflater.Inflate(Resource.Layout.LoanRepaymentAcknowledgement, container, true);
        }
    }
}
