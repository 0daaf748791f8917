using Android.OS;
using Newtonsoft.Json;
using static Corp_RabbitMQ.ObTaskLayout;

namespace MELROZO
{
    /// <summary>
    /// Page for a task tab that carries payment advices; the tab is kept in the arguments as JSON.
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
    }
}
