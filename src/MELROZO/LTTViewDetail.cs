/*
 * Shows the beneficiary transfers of one task as a list. newInstance stores the response as a
 * string argument under "data", and OnCreateView parses that argument back with JsonConvert.
 * LoadData then turns the response's "obUploadFileDetailList" entries into LTTViewDetailsDto rows.
 * OnViewCreated binds the ListView to those rows. The fragment lifecycle runs OnCreateView before
 * OnViewCreated, so taskList is built before the adapter receives it.
 */
using System.Collections.Generic;
using System.Text;
using Android.OS;
using Android.Views;
using Android.Widget;
using static Android.Widget.AdapterView;
using Corp_RabbitMQ;
using Newtonsoft.Json;


namespace MELROZO
{
    public class LTTViewDetail : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// The inflated layout, which OnCreateView returns as the fragment's view.
        /// </summary>
        View view;
        ListView lvTask;
        
        /// <summary>
        /// LoadData fills this list and OnViewCreated passes it to the adapter.
        /// </summary>
        List<LTTViewDetailsDto> taskList;

        /// <summary>
        /// OnCreateView reads the stored text with JsonConvert, so data.ToString() has to produce
        /// JSON for an OBGroupTaskCell_Resp.
        /// </summary>
        public static LTTViewDetail newInstance(Corp_RabbitMQ.OBGroupTaskCell_Resp data)
        {
            var fragInstance = new LTTViewDetail();
            var args = new Bundle();
            args.PutString("data", data.ToString());
            fragInstance.Arguments = args;

            return fragInstance;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var root = base.OnCreateView(inflater, container, savedInstanceState);
            // attachToRoot is false because the fragment manager adds the returned view to the
            // container itself.
            view = inflater.Inflate(Resource.Layout.LTTViewDetailFragment, container, false);

            if (Arguments != null)
            {
                var mydata = Arguments.GetString("data");
                LoadData(JsonConvert.DeserializeObject<OBGroupTaskCell_Resp>(mydata));
            }
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            // This view is the one OnCreateView returned, so lv_LTT must be part of
            // LTTViewDetailFragment.
            lvTask = view.FindViewById<ListView>(Resource.Id.lv_LTT);
            lvTask.Adapter = new LTTViewDetailAdapter(Activity, taskList);
        }

        private void LoadData(OBGroupTaskCell_Resp data)
        {
            // When data is null, LoadData leaves taskList unassigned.
            if(data != null)
            {
                taskList = new List<LTTViewDetailsDto>();
                // Throws KeyNotFoundException if the response has no "obUploadFileDetailList" entry.
                var lis = data.obTaskDetailList["obUploadFileDetailList"];
                // Each list grows by exactly one entry per detail, so all six stay the same length.
                List<string> ibans = new List<string>(), transferAmounts = new List<string>(), beneficiaryNames = new List<string>(),bankNames = new List<string>(), beneficiaryBankCodes  =new List<string>(),swiftCodes  = new List<string>();
                // Each entry is a dictionary of field names to values, and any missing key is
                // filled with the dash constant. For example, an entry that has only "iban" and
                // "transferAmount" yields a row with four dashes.
                for (int i = 0; i < lis.Count; i++)
                {
                        if (lis[i].ContainsKey("iban"))
                        {
                            ibans.Add(lis[i]["iban"]);
                        }
                        else
                        {
                            ibans.Add(MELROZO_Contstants.dash);
                        }
                        if (lis[i].ContainsKey("beneficiaryName"))
                        {
                            beneficiaryNames.Add(lis[i]["beneficiaryName"]);
                        }
                        else {
                            beneficiaryNames.Add(MELROZO_Contstants.dash);
                        }
                        if (lis[i].ContainsKey("transferAmount"))
                        {
                            transferAmounts.Add(lis[i]["transferAmount"]);
                        }
                        else
                        {
                            transferAmounts.Add(MELROZO_Contstants.dash);
                        }
                        if (lis[i].ContainsKey("bankName"))
                        {
                            bankNames.Add(lis[i]["bankName"]);
                        }
                        else
                        {
                            bankNames.Add(MELROZO_Contstants.dash);
                        }
                        if (lis[i].ContainsKey("beneficiaryBankCode"))
                        {
                            beneficiaryBankCodes.Add(lis[i]["beneficiaryBankCode"]);
                        }
                        else
                        {
                            beneficiaryBankCodes.Add(MELROZO_Contstants.dash);
                        }
                        if (lis[i].ContainsKey("swiftCode"))
                        {
                            swiftCodes.Add(lis[i]["swiftCode"]);
                        }
                        else
                        {
                            swiftCodes.Add(MELROZO_Contstants.dash);
                        }
                    }
                // Each field is read from the list that holds its key.
                for (int i = 0; i < ibans.Count; i++) {
                    // The currency is fixed to "AED" for every row whatever the response holds.
                    // Each row's short bank name comes from beneficiaryBankCode and its full bank
                    // name from bankName.
                    taskList.Add(new LTTViewDetailsDto
                                {
                        name = beneficiaryNames[i].ToString(),
                        bankshortname = beneficiaryBankCodes[i].ToString(),
                        IBANno = ibans[i].ToString(),
                        transferamount = transferAmounts[i].ToString(),
                        transfercurrency = "AED",
                        bankfullname = bankNames[i].ToString(),
                        SWIFTcode = swiftCodes[i].ToString(),
                    });
                }
               
            }
        }
    }
}
