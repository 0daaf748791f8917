/*
 * Binds file upload error records to list rows, with each row showing the line reference and its
 * error message. The adapter indexes the caller's list directly and uses the position as the row
 * id.
 */
using System;
using System.Collections.Generic;
using Java.Lang;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace MELROZO
{
	public class FileErrorDto : Java.Lang.Object
	{
		public string Line { get; set; }
		public string errormessage { get; set; }
	}
	[Activity(Label = "CustomAdapter")]
	public class FileErrorAdapter : BaseAdapter<FileErrorDto>
	{
		List<FileErrorDto> items;
		Activity context;
		public FileErrorAdapter(Activity context, List<FileErrorDto> items) : base()
		{
			this.context = context;
			this.items = items;
		}
		public override long GetItemId(int position)
		{
			return position;
		}
		public override FileErrorDto this[int position]
		{
			get { return items[position]; }
		}
		public override int Count
		{
			get { return items.Count; }
		}
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			var item = items[position];

			View view = convertView;
			// A reused row keeps its old text until both fields below are overwritten, so every
			// field must be set on each call.
			if (view == null) // no view to re-use, create new
				view = context.LayoutInflater.Inflate(Resource.Layout.Fail_Detail_Layout, null);
			view.FindViewById<TextView>(Resource.Id.errdata1).Text = item.Line;
			view.FindViewById<TextView>(Resource.Id.errdata2).Text = item.errormessage;
			return view;
		}
	}
}
