/*
 * Shows one time-deposit product's name, rate and maturity amount in a support-library fragment.
 * newInstance stores the response object's ToString() text under the "index" argument.
 * OnCreateView inflates the layout and deserializes that text back into an OBGroupTaskCell_Resp,
 * so it works only if ToString yields JSON that JsonConvert can read. It then copies three values
 * from TD_Product_Details into string fields. OnViewCreated runs after OnCreateView and writes
 * those fields into the TextViews.
 */
namespace MELROZO
{
	using Android.App;
	using Android.OS;
	using Android.Views;
	using Android.Widget;

	using Newtonsoft.Json;

	using Corp_RabbitMQ;

	using FragmentV4 = Android.Support.V4.App.Fragment;

	public class TimeDepositProductDetail : FragmentV4
	{
		View view;
		private string txtViewTDProduct;
		private string txtViewTDRate;
		private string txtViewTDAmount;

		public TimeDepositProductDetail ()
		{
		}

		/// <summary>
		/// The response travels as text in the argument bundle; OnCreateView parses it back.
		/// </summary>
		public static TimeDepositProductDetail newInstance (OBGroupTaskCell_Resp data) 
		{
			var f = new TimeDepositProductDetail ();
			Bundle args = new Bundle();
			args.PutString ("index", data.ToString ());
			f.Arguments = args;
			return f;
		}
			
		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView (inflater, container, savedInstanceState);
			view = inflater.Inflate(Resource.Layout.time_deposit_product_detail, container, false);
			// With no arguments the three fields stay null and the TextViews get null text.
			if (Arguments != null) {
				string data = Arguments.GetString ("index");
				extractJsonData (JsonConvert.DeserializeObject<OBGroupTaskCell_Resp> (data));
			}
			return view;
		}

		public override void OnViewCreated( Android.Views.View view, Android.OS.Bundle savedInstanceState ){
			base.OnViewCreated(view, savedInstanceState); 
			view.FindViewById<TextView> (Resource.Id.txtViewTDProduct).Text = txtViewTDProduct;
			view.FindViewById<TextView> (Resource.Id.txtViewTDRate).Text= txtViewTDRate;
			view.FindViewById<TextView> (Resource.Id.txtViewTDAmount).Text= txtViewTDAmount;
		}

		private void extractJsonData(OBGroupTaskCell_Resp message){
			if (message != null) {
				var dict = message.obTaskDetail.TD_Product_Details;
				// "Product Name" is read with the plain indexer; the other two keys go through
				// TryToGetValue.
				txtViewTDProduct = dict ["Product Name"];
				txtViewTDRate = ZENREBEXStringUtil.TryToGetValue(dict, "rate");
				txtViewTDAmount = ZENREBEXStringUtil.TryToGetValue(dict, "maturityAmount");
			}
		}
	}
}
