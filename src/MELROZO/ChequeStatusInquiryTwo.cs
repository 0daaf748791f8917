/*
 * Shows the cheque books returned by an earlier inquiry and lets the user pick one for a follow-up
 * request. OnCreate deserializes the response JSON passed in the intent and turns each detail
 * entry into a CheStatusInquiryDto. It binds that list to ChequeStatusInquiryAdapter and, when the
 * list is not empty, attaches a tap handler that builds a ServiceHeader from the account extras
 * plus the tapped book number and sends it through MNetworkRequest. Whether the request carries
 * one cheque number or a start/end range depends on the cheque number extra. On success,
 * RequestSuccess passes the account number and the response text to ChequeStatusEnquiryThree.
 */
using Android.App;
using Android.OS;
using System;
using System.Collections.Generic;
using Android.Support.Design.Widget;
using Android.Content;
using Corp_RabbitMQ;
using Android.Widget;
using Android.Views;
using Android.Support.V7.Widget;
using Newtonsoft.Json;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class ChequeStatusInquiryTwo : BaseActivity
    {
        /// <summary>
        /// FromStatusEnquiryThree is passed to the adapter as false, and SetCheckMenu marks this
        /// screen's navigation entry as checked.
        /// </summary>
        const bool FromStatusEnquiryThree = false, SetCheckMenu = true;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Attaching the inflated layout to the ScrollViewContent container makes its views,
            // such as CheStatusInq and CheqInq_ListCV, reachable by the FindViewById calls that
            // follow.
            var scrollViewContent = LayoutInflater.Inflate(Resource.Layout.CheStatusInq, FindViewById<LinearLayout>(Resource.Id.ScrollViewContent), true);

            var navbar = FindViewById<NavigationView>(Resource.Id.NavBar).Menu.FindItem(Resource.Id.cheqStatusInq).SetChecked(SetCheckMenu);
            FindViewById<TextView>(Resource.Id.TitleBar).Text = GetString(Resource.String.cheqStatusInq);
            FindViewById<TextView>(Resource.Id.maintenance_balCaption).Visibility = ViewStates.Gone;

            // The MBOBJ extra carries the previous response as JSON, and its obChequeDetailList
            // may be null, which is handled below.
            OBChequeInqDetail_Resp resp = JsonConvert.DeserializeObject<OBChequeInqDetail_Resp>(Intent.GetStringExtra(GetString(Resource.String.MBOBJ)));

            // These extras are read once and captured by the tap handlers below, so every tap
            // sends the same account and cheque values.
            string accountNumber = Intent.GetStringExtra(GetString(Resource.String.accNo));
            string accountType = Intent.GetStringExtra(GetString(Resource.String.accType));
            string accountCurrency = Intent.GetStringExtra(GetString(Resource.String.accCurrency));
            string chequeNo = Intent.GetStringExtra(GetString(Resource.String.cheqNo));
            string rangeChequeNumberStart = Intent.GetStringExtra(GetString(Resource.String.rangeChequeNumberStart));
            string rangeChequeNumberEnd = Intent.GetStringExtra(GetString(Resource.String.rangeChequeNumberEnd));

            var chequeList = new List<CheStatusInquiryDto>();

            // A null detail list leaves chequeList empty, which leads to the "none" display
            // further down.
            if (resp.obChequeDetailList != null)
            {
                foreach (OBChequeInqDetailData item in resp.obChequeDetailList)
                {
                    // Each row copies the book number, the low/high cheque range and both dates,
                    // and gets the same three localized captions; chequeNumber, chequeStatus and
                    // lastdate stay null on this screen.
                    chequeList.Add(new CheStatusInquiryDto()
                    {
                        chequebooknumber = item.bookNumber,
                        lowchecknumber = item.lowCheckNumber,
                        highchecknumber = item.highCheckNumber,
                        maintainancedate = item.maintenanceDate,
                        issuedate = item.issueDate,
                        title1 = GetString(Resource.String.cheqBookNum),
                        title2 = GetString(Resource.String.cheqLowNum),
                        title3 = GetString(Resource.String.cheqHighNum),
                    });
                }
            }

            var adapter = new ChequeStatusInquiryAdapter(this, chequeList, FromStatusEnquiryThree);
            var view = FindViewById<ListView>(Resource.Id.CheStatusInq);
            view.Adapter = adapter;

            // With no rows, the list card is made Invisible rather than Gone, so it still takes up
            // space, and maintenance_date is reused to show the "none" string. No tap handler is
            // attached in this case.
            if(chequeList.Count == 0)
            {
                FindViewById<CardView>(Resource.Id.CheqInq_ListCV).Visibility = ViewStates.Invisible;
                TextView v = FindViewById<TextView>(Resource.Id.maintenance_date);
                v.Text = GetString(Resource.String.none);
                v.Visibility = ViewStates.Visible;
            }
            else
            {
                // A missing or empty cheque number means a range inquiry was requested. The choice
                // is fixed once here, so each tap uses the mode picked when the screen was created.
                if (string.IsNullOrEmpty(chequeNo))
                {
                    // For a range request, the handler looks up the tapped row through the adapter
                    // indexer and sends the stored start and end cheque numbers with no single
                    // cheque number.
                    view.ItemClick += (sender, e) => { 
                    CheStatusInquiryDto chequeBook = adapter[e.Position];

                    ServiceHeader shdr = new ServiceHeader()
                        {
                            serviceDest = GetString(Resource.String.SYSC0059),
                            qname = GetString(Resource.String.RequestQueueServiceName),
                            userId = CorporateInfo.userID,
                            userName = CorporateInfo.userName,
                            corporateInfo = CorporateInfo.jsonCorporateInfo,
                            accountNumber = accountNumber,
                            accountType = accountType,
                            accountCurrency = accountCurrency,
                            chequeBookSeq = chequeBook.chequebooknumber,
                            rangeChequeNumberStart = rangeChequeNumberStart,
                            rangeChequeNumberEnd = rangeChequeNumberEnd
                    };
                        // The response type requested here is the same type that RequestSuccess
                        // casts to. MSG128 distinguishes this range request from the single-cheque
                        // request, which uses MSG127.
                        MNetworkRequest<OBChequeInqDetailList_Resp>(shdr, Resource.String.MSG128, false);
                    };
                }
                else
                {
                    // For a single-cheque request, the header carries chequeNo in place of the
                    // range fields, so the service receives the book number plus one cheque.
                    view.ItemClick += (sender, e) => { 
                    CheStatusInquiryDto chequeBook = adapter[e.Position];

                    ServiceHeader shdr = new ServiceHeader()
                        {
                    serviceDest = GetString(Resource.String.SYSC0059),
                            qname = GetString(Resource.String.RequestQueueServiceName),
                            userId = CorporateInfo.userID,
                            userName = CorporateInfo.userName,
                            corporateInfo = CorporateInfo.jsonCorporateInfo,
                            accountNumber = accountNumber,
                            accountType = accountType,
                            accountCurrency = accountCurrency,
                            chequeBookSeq = chequeBook.chequebooknumber,
                            chequeNo = chequeNo
                    };
                        MNetworkRequest<OBChequeInqDetailList_Resp>(shdr, Resource.String.MSG127, false);
                    };
                }
            }
        }

        /// <summary>
        /// Runs the base handling first, then opens ChequeStatusEnquiryThree with the account
        /// number from the header and the response text.
        /// </summary>
        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            base.RequestSuccess<T>(message, headerInfo, identifier);

            var intent = new Intent(this, typeof(ChequeStatusEnquiryThree));
            // Cast through object because C# does not allow a direct cast from an unconstrained
            // type parameter T to a class type. Both tap handlers request
            // OBChequeInqDetailList_Resp, so the cast matches what they send.
            var response = (OBChequeInqDetailList_Resp)((object)message);
            intent.PutExtra(GetString(Resource.String.AccountNumber), headerInfo.accountNumber);
            // The next screen receives whatever the response's ToString returns under the MBOBJ
            // key.
            intent.PutExtra(GetString(Resource.String.MBOBJ), response.ToString());

            StartActivity(intent);
        }
    }

    /// <summary>
    /// Plain holder for one row of the cheque list. This screen fills only the book, range, date
    /// and caption properties; the remaining properties are left unset here.
    /// </summary>
    public class CheStatusInquiryDto
    {
        private string m_chequebooknumber;
        private string m_lowchecknumber;
        private string m_highchecknumber;
        private string m_issuedate;
        private string m_maintainancedate;
        private string m_title1;
        private string m_title2;
        private string m_title3;
        private string m_chequeNumber;
        private string m_chequeStatus;
        private string m_lastdate;

        public string chequebooknumber { set { m_chequebooknumber = value; } get { return m_chequebooknumber;}}
        public string lowchecknumber { set { m_lowchecknumber = value; } get { return m_lowchecknumber; } }
        public string highchecknumber { set { m_highchecknumber = value; } get { return m_highchecknumber; } }
        public string issuedate { set { m_issuedate = value; } get { return m_issuedate; } }
        public string maintainancedate { set { m_maintainancedate = value; } get { return m_maintainancedate; } }
        public string title1 { set { m_title1 = value; } get { return m_title1; } }
        public string title2 { set { m_title2 = value; } get { return m_title2; } }
        public string title3 { set { m_title3 = value; } get { return m_title3; } }
        public string chequeNumber { set { m_chequeNumber = value; } get { return m_chequeNumber; } }
        public string chequeStatus { set { m_chequeStatus = value; } get { return m_chequeStatus; } }
        public string lastdate { set { m_lastdate = value; } get { return m_lastdate; } }
    }
}
