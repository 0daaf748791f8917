using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using static Corp_RabbitMQ.ObTaskLayout;

namespace MELROZO
{
    /// <summary>
    /// Page for a task tab that carries payment advices; the tab is kept in the arguments as JSON.
    /// Each advice is one row of its detail, amount and e-mail.
    /// </summary>
    public class PaymentAdviceFragment : Android.Support.V4.App.Fragment
    {
        public static PaymentAdviceFragment newInstance(ObTabInfo tabInfo)
        {
            PaymentAdviceFragment fragment = new PaymentAdviceFragment();
            Bundle bundle = new Bundle();
            bundle.PutString("TabInfo", JsonConvert.SerializeObject(tabInfo));
            fragment.Arguments = bundle;
            return fragment;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            ObTabInfo tabInfo = JsonConvert.DeserializeObject<ObTabInfo>(Arguments.GetString("TabInfo"));
            View rootView = inflater.Inflate(Resource.Layout.HorizontalLabelTextFragment, container, false);
            List<List<LabelTextDto>> rows = tabInfo.paymentAdvices.Select(a => new List<LabelTextDto>
            {
                new LabelTextDto("Detail", a.detail), new LabelTextDto("Amount", a.amount), new LabelTextDto("Email", a.email),
            }).ToList();
            rootView.FindViewById<ListView>(Resource.Id.recyclerView).Adapter = new HorizontalLabelTextAdapter(Activity, rows);
            return rootView;
        }
    }
}
