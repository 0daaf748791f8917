/*
 * Binds each ExchangeRateDto's currency into a row of the currency layout. It also defines
 * ExRateViewHolder, which only wraps a row view, for both exchange rate adapters. It keeps the
 * caller's list, so ItemCount follows that list's current size.
 */
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

namespace MELROZO
{
    /// <summary>
    /// Currency column of the exchange rate screen, one row per ExchangeRateDto.
    /// </summary>
    public class ExRateCurrAdapter : RecyclerView.Adapter
    {
        List<ExchangeRateDto> items;

        public ExRateCurrAdapter(List<ExchangeRateDto> items)
        {
            this.items = items;
        }

        public override int ItemCount
        {
            get { return items.Count; }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.ExchangeRateRowNew, parent, false);
            return new ExRateViewHolder(view);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            holder.ItemView.FindViewById<TextView>(Resource.Id.currency).Text = items[position].currency;
        }
    }

    /// <summary>
    /// Keeps no child view references, so every bind pays one FindViewById per field.
    /// </summary>
    public class ExRateViewHolder : RecyclerView.ViewHolder
    {
        public ExRateViewHolder(View itemView) : base(itemView)
        {
        }
    }
}
