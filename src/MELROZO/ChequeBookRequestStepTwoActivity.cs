/*
 * Second step of a cheque book request. It reads three JSON extras from the Intent (a branch list,
 * the request object and the cheque book quantity options), fills an account label and two
 * spinners, and writes the user's choices into the request object. The request button sends a
 * confirm request through the base activity's network call. On success, the trimmed remark is
 * added and the request and response are passed to the step-three activity. While the user types,
 * the remark field removes characters that match a configured pattern.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Corp_RabbitMQ;
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Content;
using Android.Views;
using Newtonsoft.Json;
using Android.Support.Design.Widget;
using System.Text.RegularExpressions;
 

namespace MELROZO
{
    [Activity(
    Label = "",
	Theme = "@style/MyMaterialTheme"
    )]
    public class ChequeBookRequestStepTwoActivity : BaseActivity
    {
     
        /// <summary>
        /// Deserialized from the Intent and then changed by the spinner handlers and by
        /// RequestSuccess. It is the state carried to the next step.
        /// </summary>
        ChequeServiceDTO objectRequest;
        List<ChequeBookNumbers> bookNumList;

        EditText remarkEdittext;
        /// <summary>
        /// Its branch list order matches the branch spinner's item order, so spinner positions
        /// index straight into it.
        /// </summary>
        OBChequeReqBranch_Resp chequeBranch;
     protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            List<string> listChequeBookNumbersConverted = new List<string>();
            #region back button
            var contentView = this.LayoutInflater.Inflate(Resource.Layout.back_button, FindViewById<LinearLayout>(Resource.Id.layout_back), true);
            var nav = FindViewById<NavigationView>(Resource.Id.nav_view);
            nav.Menu.FindItem(Resource.Id.nav_placeholder_back).SetChecked(true);
            var title = FindViewById<TextView>(Resource.Id.top_title);
            title.Text = AppConstants.TITLE_CHEQUEBOOK;
            var top_title_name = FindViewById<TextView>(Resource.Id.top_title_name);
            top_title_name.Text = AppConstants.CHEQUE_REQUEST;
            #endregion
            // The previous screen must supply all three extras, because each one is deserialized
            // and used without a check.
            var requestObject = Intent.GetStringExtra(AppConstants.EXTRA_OBJECT);
            chequeBranch = JsonConvert.DeserializeObject<OBChequeReqBranch_Resp>(requestObject);
            var extraObject = Intent.GetStringExtra(AppConstants.EXTRA_ACCOUNT_LIST);
            objectRequest = JsonConvert.DeserializeObject<ChequeServiceDTO>(extraObject);

            var extraObject2 = Intent.GetStringExtra(AppConstants.EXTRA_CHEQUE_BOOK_LIST);
            bookNumList = JsonConvert.DeserializeObject<List<ChequeBookNumbers>>(extraObject2);
            var account = FindViewById<TextView>(Resource.Id.account);
            // The account name and its leading space are added only when the name is not null.
            account.Text = objectRequest.fromAccountCurrency
                                           + AppConstants.BLANK_SPACE
                                           + MFormatter.AccountFormat14digit(objectRequest.fromAccountNumber)
                                           + (objectRequest.fromAccountName == null ? "" : (AppConstants.BLANK_SPACE + objectRequest.fromAccountName));

            remarkEdittext = FindViewById<EditText>(Resource.Id.txtRemark);
            remarkEdittext.TextChanged += OnEditTextChanged;
            List<string> listBranchNames = new List<string>();
            foreach (var i in chequeBranch.chequeBranchList)
            {
                listBranchNames.Add((i.branchName));
            }
            var adapter1 = new ArrayAdapter(this, Resource.Layout.drop_down_textview, listBranchNames);
            var spinnerBranch = FindViewById<Spinner>(Resource.Id.branch);
            spinnerBranch.Adapter = adapter1;
            // The position indexes chequeBranchList because listBranchNames was built from it in
            // the same order. Both the code and the name are copied, so the request stays
            // consistent with the shown name.
            spinnerBranch.ItemSelected += (sender, e) => {

                    objectRequest.branchCode = chequeBranch.chequeBranchList[e.Position].branchCode;
                objectRequest.branchName = chequeBranch.chequeBranchList[e.Position].branchName;
                };
            foreach (var i in bookNumList)
            {
                listChequeBookNumbersConverted.Add((i.value));
            }
            var adapter2 = new ArrayAdapter(this, Resource.Layout.drop_down_textview, listChequeBookNumbersConverted.ToArray());
            var spinnerQuantity = FindViewById<Spinner>(Resource.Id.spinnerQuantity);
            spinnerQuantity.Adapter = adapter2;
            spinnerQuantity.ItemSelected += delegate {

                // Stores the chosen option's display text, not its position or a number.
                objectRequest.chequeBookQuantity = spinnerQuantity.SelectedItem.ToString();
            };
            var requestButton = FindViewById<Button>(Resource.Id.requestButton);
            requestButton.Click += delegate
            {
                ServiceHeader header = new ServiceHeader
                {
                    serviceDest = AppConstants.CHEQUE_SERVICE_ADDRESS,
                    qname = AppConstants.CHEQUE_REQUEST_CONFIRM_QNAME,
                    accountNumber = objectRequest.fromAccountNumber,
                    accountCurrency = objectRequest.fromAccountCurrency
                };

                // Only the header is passed here; the result comes back through RequestSuccess
                // with GENERALREQUESTID as the identifier.
                MNetworkRequest<OBChequeReqConfirm_Resp>(header, AppConstants.GENERALREQUESTID, true);
            };


        }



        /// <summary>
        /// Runs after the confirm request succeeds. The remark is read now rather than on the
        /// button press, so it holds whatever text the field contains at this moment.
        /// </summary>
        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            base.RequestSuccess(message, headerInfo, identifier);
            // Trim drops leading and trailing whitespace before the remark goes to the next step.
            objectRequest.remark = remarkEdittext.Text.Trim();

            Intent intent = new Intent(this, typeof(ChequeBookRequestStepThreeActivity));
            intent.PutExtra(AppConstants.EXTRA_OBJECT, message.ToString());

            intent.PutExtra(AppConstants.EXTRA_ACCOUNT_LIST, ZENREBEXStringUtil.SerializeObject(objectRequest));
            StartActivity(intent);
        }
        /// <summary>
        /// Filters the remark as it is typed. Replaced starts empty, so the filter is skipped only
        /// when the field is empty.
        /// </summary>
        void OnEditTextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            var InputText = remarkEdittext.Text;
            string Replaced = "";

            if (InputText != Replaced)
            {
                // Assigning Text raises TextChanged again, so the handler unsubscribes first.
                // Without this, the handler would call itself over and over.
                remarkEdittext.TextChanged -= OnEditTextChanged;
                var Result = System.Text.RegularExpressions.Regex.Replace(InputText, AppConstants.XML_CHARACTER, "");

                Replaced = Result;
                remarkEdittext.Text = Result;
                remarkEdittext.TextChanged += OnEditTextChanged;
                // Puts the caret at the end of the filtered text. For example, if the pattern
                // removes one character from a 5-character input, the caret is placed at 4.
                remarkEdittext.SetSelection(Replaced.Length);
            }
        }
    }
}
