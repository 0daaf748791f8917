/*
 * Shows the payment history of one scheduled bill payment. OnCreate adds the history layout into
 * the base activity's fragment container, turns the JSON extra back into an OBAutoPaymentCell_Resp
 * and hands its obTransactionHistoryList to an AutoBillPaymentHistoryAdapter that fills the list.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Corp_RabbitMQ;
using Newtonsoft.Json;

namespace MELROZO
{
    /// <summary>
    /// The past payments of one scheduled bill payment, from the "obAutoPaymentCell_Resp" extra.
    /// </summary>
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class AutoBillPaymentHistory : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            LinearLayout container = FindViewById<LinearLayout>(Resource.Id.fragmentContainer);
            // With attachToRoot true the inflated layout becomes a child of the container, so its
            // views are then found through the activity's own FindViewById.
            LayoutInflater.Inflate(Resource.Layout.AutoBillPaymentHistory, container, true);

            OBAutoPaymentCell_Resp resp = JsonConvert.DeserializeObject<OBAutoPaymentCell_Resp>(Intent.GetStringExtra("obAutoPaymentCell_Resp"));
            ListView historyList = FindViewById<ListView>(Resource.Id.auto_bill_payment_history_list);
            historyList.Adapter = new AutoBillPaymentHistoryAdapter(this, resp.obTransactionHistoryList);
        }
    }
}
