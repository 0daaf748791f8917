/*
 * Binds each ExchangeRateDto's buying and selling TT, buying and selling notes and buying DD rates
 * into a row of the rate layout. It shares ExRateViewHolder with ExRateCurrAdapter, and that
 * holder keeps no view references, so each bind looks the five TextViews up again. The rows line
 * up with the currency column only when both adapters get their items in the same order.
 */
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

namespace MELROZO
{
    /// <summary>
    /// Rate columns of the exchange rate screen, row i beside row i of ExRateCurrAdapter.
    /// </summary>
    public class ExRateAdapter : RecyclerView.Adapter
    {
        List<ExchangeRateDto> items;

        public ExRateAdapter(List<ExchangeRateDto> items)
        {
            this.items = items;
        }

        public override int ItemCount
        {
            get { return items.Count; }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // attachToRoot is false because RecyclerView adds the row to parent by itself.
            View view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.ExchangeRateRowNew2, parent, false);
            return new ExRateViewHolder(view);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            ExchangeRateDto item = items[position];
            holder.ItemView.FindViewById<TextView>(Resource.Id.buyingtt).Text = item.buyingTT;
            holder.ItemView.FindViewById<TextView>(Resource.Id.sellingtt).Text = item.sellingTT;
            holder.ItemView.FindViewById<TextView>(Resource.Id.currencybuying).Text = item.buyingNotes;
            holder.ItemView.FindViewById<TextView>(Resource.Id.currencyselling).Text = item.sellingNotes;
            holder.ItemView.FindViewById<TextView>(Resource.Id.buyingdd).Text = item.buyingDD;
        }
    }
}
