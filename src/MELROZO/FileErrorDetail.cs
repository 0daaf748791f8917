/*
 * Fragment that lists the errors of an uploaded file. newInstance stores the response as a string
 * argument under "msg". OnCreateView inflates the layout and, when arguments exist, deserializes
 * that string and lets datareport build listdata. OnViewCreated then hands listdata to a
 * FileErrorAdapter. This order matters because the adapter is built from the list that datareport
 * filled.
 */
using System.Collections.Generic;
using System.Text;
using Java.Lang;
using Corp_RabbitMQ;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Content;
using Android.Text;
using Java.IO;
using Android.Views.Animations;
using Java.Util;
using Android.Runtime;
using Newtonsoft.Json;

namespace MELROZO
{
	public class FileErrorDetail : Android.Support.V4.App.Fragment
	{
		View view;
		List<FileErrorDto> listdata;
		public FileErrorDetail() { }
		public static FileErrorDetail newInstance(OBGroupTaskCell_Resp data)
		{
			var fragment = new FileErrorDetail();
			var args = new Bundle();
			args.PutString("msg", data.ToString());
			fragment.Arguments = args;

			return fragment;
		}
		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}
		/// <summary>
		/// Evento cuando se crea la vista del fragment
		/// </summary>
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = base.OnCreateView(inflater, container, savedInstanceState);
			// attachToRoot is false because the fragment manager adds the returned view to the
			// container itself.
			this.view = inflater.Inflate(Resource.Layout.FileErrorDetailLayout, container, false);
			if (Arguments != null)
			{
				string objReport = this.Arguments.GetString("msg");
				datareport(JsonConvert.DeserializeObject<OBGroupTaskCell_Resp>(objReport));
			}
			return this.view;
		}
		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			base.OnViewCreated(view, savedInstanceState);

			ListView listview = view.FindViewById<ListView>(Resource.Id.listView1);
			listview.Adapter = new FileErrorAdapter(this.Activity, listdata);
		}
		private void datareport(OBGroupTaskCell_Resp objReport)
		{
			if (objReport != null)
			{
				// Each entry is expected to carry "line" for the line and "errorMessage" for the message;
				// a missing "obUploadFileDetailErrorList" entry makes the indexer throw.
				List<Dictionary<string, string>> data= objReport.obTaskDetailList["obUploadFileDetailErrorList"];
				List<string> lines = new List<string>();
				List<string> errorMessages = new List<string>();

				listdata = new List<FileErrorDto>();
				// Both lists grow by exactly one entry per error record, so they stay the same
				// length and the second loop can pair them by index.
				for (int i = 0; i < data.Count; i++)
				{

					if (data[i].ContainsKey("line"))
					{
						lines.Add(data[i]["line"]);
					}
					else
					{
						lines.Add("Unknown");
					}

					if (data[i].ContainsKey("errorMessage"))
					{
						errorMessages.Add(data[i]["errorMessage"]);
					}
					else
					{
						errorMessages.Add("Unknown");
					}
				}
				for (int i = 0; i < lines.Count; i++)
				{
					listdata.Add(new FileErrorDto
					{
						Line = lines[i],
						errormessage = errorMessages[i],
					});
				}
			}
		}
	}
}
