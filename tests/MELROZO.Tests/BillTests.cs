/*
 * Walks the app's bill screens end to end against the in-process bank back end. Each test logs in
 * through AppRun, loads the user's permissions and opens "Pay a Bill", then taps, types and picks
 * its way through one flow. Assertions check two things: what the screens show, and what the back
 * end's data now holds (account balance, transactions, auto payment plans, presented bills).
 * OpenTelephoneBill and OpenAutoPayments both start with OpenPayABill. Some tests change the
 * seeded plans or bills before opening a screen. Each test gets a new server from bank.json, so
 * those changes stay within the test.
 */
using System.Collections.Generic;
using System.Linq;
using AndroidHost;
using CastHelpers;
using Corp_RabbitMQ;
using Xunit;

namespace MELROZO.Tests
{
    /// <summary>Favourite bills, presented e-bills, auto bill payments (PaymentServicesActivity).</summary>
    public class BillTests : AppRun
    {
        /// <summary>
        /// The account the payments in these tests are drawn from. It is found in the back end by
        /// this number.
        /// </summary>
        const string Current = "200300400501"; // CEYLONTEAEXP's LKR current account

        /// <summary>
        /// The account is looked up again on every read. A balance captured before a payment and
        /// one read after it therefore show the back end's debit. FindAccount returns a tuple, and
        /// only its account part is used.
        /// </summary>
        BankServer.Account Account => Bank.FindAccount(Current).account;

        /// <summary>Logs in, loads the user's permissions the way the login's last step (TokenPinActivity,
        /// which stops at hidden data) would, and opens "Pay a Bill" from the drawer.</summary>
        void OpenPayABill()
        {
            LoginToDashboard();
            // This has to come after the login. FindUser reads CorporateInfo.userID, which is set
            // only once the corporate password step has been taken.
            CertificatePaths.permission_Detail = Bank.PermissionsOf(Bank.FindUser(CorporateInfo.userID));
            User.Menu("Pay a Bill");
            WaitForScreen<PaymentServicesActivity>();
        }

        /// <summary>The bill tile, then the telephone bill (a favourite) from the current account.</summary>
        void OpenTelephoneBill()
        {
            OpenPayABill();
            User.Tap("checkbilltxt");
            WaitForScreen<FavouriteBillPaymentStepOneActivity>();
            // The picks are spinner positions. To-account index 2 is the telephone bill, and its
            // single reference is checked below.
            User.Pick("from_account", 1);
            User.Pick("to_account", 2);
            Assert.Equal("0112345678", Text("ref1_value"));
        }

        /// <summary>
        /// Counts through the ListView's adapter, so rows that have loaded but are scrolled off
        /// screen still count.
        /// </summary>
        static int Rows(string list) => User.Find<Android.Widget.ListView>(list).Adapter.Count;

        /// <summary>Dismisses the message of the dialogs on screen.</summary>
        static void Dismiss(string message)
        {
            // WaitForDialog reads the top dialog. The loop presses OK on each stacked dialog and
            // checks every message. A repeated dialog with the same text passes, but a different
            // message fails the test.
            Assert.Equal(message, WaitForDialog());
            while (Phone.Dialogs.Count > 0)
            {
                Assert.Equal(message, WaitForDialog());
                User.Dialog("OK");
            }
        }

        [Fact]
        public void PaysAFavouriteBillFromTheChosenAccount()
        {
            OpenTelephoneBill();
            // Index 0 is a favourite with two references. Switching back to index 2 must hide the
            // second reference row again.
            User.Pick("to_account", 0); // two references
            Assert.Equal("Head office", Text("ref2_value"));
            User.Pick("to_account", 2); // one
            Assert.False(User.Find("ref2_value").IsShown);
            decimal before = Account.Available;
            // This button shows the chosen account's balance in a dialog. The message ends with
            // the available amount formatted with grouping and two decimals, e.g. 12750.5 shows as
            // "12,750.50".
            User.Tap("mBackOrRefresh");
            Assert.EndsWith(before.ToString("#,##0.00"), WaitForDialog());
            User.Dialog("OK");

            // The amount field takes digits with the last two as cents. "1275050" becomes
            // 12,750.50, the debit checked after submitting.
            User.Type("mTotalValue", "1275050");
            User.Type("mRemark", "December lines");
            User.Tap("btnNext");
            WaitForScreen<FavouriteBillPaymentStepTwoActivity>();
            Assert.DoesNotContain("Premises", User.Screen());
            User.Tap("SubmitButton");
            WaitForScreen<BillPresentmentAcknowledgement>();

            // Compares against the back end's balance, not the screen. The acknowledgement must
            // show the reference of the back end's newest transaction.
            Assert.Equal(before - 12750.50m, Account.Available);
            string screen = User.Screen();
            Assert.Contains("Successful", screen);
            Assert.Contains(Account.Transactions.Last().Reference, screen);
            Assert.Empty(Phone.Crashes);
        }

        [Fact]
        public void RegularPaymentIsCheckedThenScheduled()
        {
            OpenTelephoneBill();
            User.Tap("btnNext");
            // Next with no amount is refused by a dialog, and the screen stays on step one.
            Dismiss("Please enter the amount.");

            // "500000" is read as 5,000.00, the amount checked on the stored plan.
            User.Type("mTotalValue", "500000");
            User.Type("mRemark", "Lines");
            User.Tap("opt_regular");
            // The occurrences are a day apart: 3 gives an end date two days after the start, as
            // checked on the stored plan. So 2 occurrences, only a day apart, are refused.
            User.Type("mOccurence", "2");
            User.Tap("btnNext");
            Dismiss("The last payment must be at least two days after the first.");
            User.Type("mOccurence", "3");
            // Each Type replaces the field's text, so only 400 counts here. That many occurrences
            // push the last date past a limit that the dialog names.
            User.Type("mOccurence", "400");
            User.Tap("btnNext");
            Assert.StartsWith("The last payment may not be later than ", WaitForDialog());
            User.Dialog("OK");

            User.Type("mOccurence", "3");
            User.Tap("btnNext");
            WaitForScreen<FavouriteBillPaymentStepTwoActivity>();
            User.Tap("SubmitButton");
            WaitForScreen<BillPresentmentAcknowledgement>();
            // The back end appends the new plan, so the newest one is last. Its occurrence count
            // is stored as a string.
            var plan = Bank.Data.Bills.AutoPayments.Last();
            Assert.Equal(("RECURRING", 5000m, "3"), (plan.Mode, plan.Amount, plan.Occurrence));
            // ParseDate returns a nullable date. Start plus two days must equal the end for 3
            // daily occurrences.
            Assert.Equal(BankServer.Bank.ParseDate(plan.StartDate).Value.AddDays(2), BankServer.Bank.ParseDate(plan.EndDate));
            Assert.Empty(Phone.Crashes);
        }

        [Fact]
        public void FiltersPresentedBillsRefusesAPaidOneAndPaysAnUnpaidOne()
        {
            // The request is sent straight through RpcHelper with the session's user id and name.
            // Its reply, as a string, becomes the "list" extra the screen reads.
            OpenPayABill();
            // The e-bill tile is hidden on purpose: its screen opens the way the tile's reply would open it.
            var first = RpcHelper.SendAndReceive<OBBillPaymentEPG_Resp>(new ServiceHeader
            {
                serviceDest = ServiceCodes.getEPGList, qname = Phone.GetString(Resource.String.getEPGTransactionList),
                userId = CorporateInfo.userID, userName = CorporateInfo.userName,
            });
            User.Start("BillPresentmentActivity", new Dictionary<string, string> { ["list"] = first.ToString() });
            WaitForScreen<BillPresentmentActivity>();
            // The first page holds 30 bills. Scrolling to the end loads the rest, 33 in all.
            Assert.Equal(30, Rows("list_item"));
            User.Scroll("list_item");
            Assert.True(Phone.WaitFor(() => Rows("list_item") == 33), User.Screen());

            User.Tap("filterBtnFL");
            User.Pick("spinnerBillerName", 1);
            User.Pick("spinnerBillerStatus", 1);
            User.Tap("mSubmitButton");
            // Biller index 1 with status index 1 leaves 9 bills, and the first of them is already
            // paid.
            Assert.True(Phone.WaitFor(() => Rows("list_item") == 9), User.Screen());
            User.Pick("list_item", 0);
            WaitForScreen<BillPresentmentDetailsActivity>();
            User.Tap("btnNext");
            Dismiss("This bill has already been paid.");
            // After the refusal the details screen stays open.
            Assert.IsType<BillPresentmentDetailsActivity>(Phone.Top);

            User.Back();
            User.Tap("filterBtnFL");
            // Status index 2 with the same biller leaves 2 bills. The first is the unpaid one
            // checked below.
            User.Pick("spinnerBillerStatus", 2);
            User.Tap("mSubmitButton");
            Assert.True(Phone.WaitFor(() => Rows("list_item") == 2), User.Screen());
            User.Pick("list_item", 0);
            WaitForScreen<BillPresentmentDetailsActivity>();
            // From-account index 1 is the current account behind Account, so its balance is the
            // one that drops by the bill's amount.
            User.Pick("from_account", 1);
            User.Tap("btnNext");
            WaitForScreen<FavouriteBillPaymentStepTwoActivity>();
            decimal before = Account.Available;
            User.Tap("SubmitButton");
            WaitForScreen<BillPresentmentAcknowledgement>();

            // Single fails the test if the bill is missing or listed twice. Paying must set the
            // status and debit exactly the bill's amount.
            var bill = Bank.Data.Bills.Presented.Single(b => b.Id == "EB2612CEB");
            Assert.Equal("Paid", bill.Status);
            Assert.Equal(before - bill.Amount, Account.Available);
            Assert.Contains("Payment successful, reference " + Account.Transactions.Last().Reference, User.Screen());
            Assert.Empty(Phone.Crashes);
        }

        /// <summary>The auto payment tile: the first page of the company's auto bill payments.</summary>
        void OpenAutoPayments()
        {
            OpenPayABill();
            // The tile with this id opens the auto bill payment list.
            User.Tap("purchaseHistory");
            WaitForScreen<AutoBillPaymentStepOne>();
        }

        [Fact]
        public void PagesShowsHistorySearchesAndCancels()
        {
            OpenAutoPayments();
            // The first page shows 12 plans, and scrolling loads the last one.
            Assert.Equal(12, Rows("futureListView"));
            User.Scroll("futureListView");
            Assert.True(Phone.WaitFor(() => Rows("futureListView") == 13), User.Screen());
            // The path taps the history button inside row 7. That screen lists exactly the history
            // entries the back end holds for that plan.
            User.Tap("futureListView/7/buttonHistory");
            WaitForScreen<AutoBillPaymentHistory>();
            Assert.Equal(Bank.Data.Bills.AutoPayments.Single(p => p.Id == "AP1001").History.Count, Rows("auto_bill_payment_history_list"));
            User.Back();

            User.Tap("criteriaTab");
            // Bill type index 2 with status index 1 leaves 4 plans. Row 3 is the plan whose
            // removal, confirmed with "Yes", the back end must store as CANCELLED.
            User.Pick("billTypeSpinner", 2);
            User.Pick("transactionStatusSpinner", 1);
            User.Tap("btn_search");
            Assert.True(Phone.WaitFor(() => Rows("futureListView") == 4), User.Screen());
            User.Pick("futureListView", 3);
            WaitForScreen<AutoBillPaymentStepTwo>();
            User.Tap("btn_remove");
            User.Dialog("Yes");
            WaitForScreen<AutoBillPaymentEditAcknowledgement>();
            Assert.Equal("CANCELLED", Bank.Data.Bills.AutoPayments.Single(p => p.Id == "AP1003").Status);
            Assert.Empty(Phone.Crashes);
        }

        [Fact]
        public void ASearchFillsAListThatOpenedEmpty()
        {
            // ToList copies the plans before Clear empties the back end's list, so they can be put
            // back later.
            var plans = Bank.Data.Bills.AutoPayments.ToList();
            Bank.Data.Bills.AutoPayments.Clear();
            OpenAutoPayments();
            // With no plans, the list opens showing the information layout instead of rows.
            Assert.True(User.Find("LayoutInformation").IsShown);

            // Only the back end gets the plans back. The screen shows them after a new search with
            // no criteria picked, 12 rows as on a first page.
            Bank.Data.Bills.AutoPayments.AddRange(plans); // set up meanwhile by another of the company's users
            User.Tap("criteriaTab");
            User.Tap("btn_search");
            Assert.True(Phone.WaitFor(() => Rows("futureListView") == 12), User.Screen());
            Assert.Empty(Phone.Crashes);
        }

        [Fact]
        public void EditingAMonthlyPlansOccurrencesMovesItsExpiry()
        {
            OpenAutoPayments();
            // Row 7 is the monthly plan whose history and amount the other tests also use.
            User.Pick("futureListView", 7); // AP1001, every month
            WaitForScreen<AutoBillPaymentStepTwo>();
            User.Tap("btn_edit");
            WaitForScreen<AutoBillPaymentEditStepTwo>();
            // The cycle spinner offers 12 entries.
            Assert.Equal(12, User.Find<Android.Widget.Spinner>("cycle_type").Count);

            // Three monthly runs from 25/1/2027 fall on 25/1, 25/2 and 25/3, so the expiry is
            // 25/3/2027. Typing 0, or a number beyond the int range, leaves the last expiry in
            // place and must not crash.
            User.Type("occurence", "3"); // from the next run, 25/1/2027
            Assert.Equal("25/3/2027", Text("txt_DateOfExpiry"));
            User.Type("occurence", "0");
            Assert.Equal("25/3/2027", Text("txt_DateOfExpiry"));
            User.Type("occurence", "99999999999");
            Assert.Equal("25/3/2027", Text("txt_DateOfExpiry"));
            Assert.Empty(Phone.Crashes);
        }

        [Fact]
        public void AnInterbankPlansNewDateAsksNothingOfItsHiddenOccurrences()
        {
            // The mode is changed in the back end before the screens open. The edit screen then
            // hides the occurrences, and choosing a new next date must raise no dialog about them.
            Bank.Data.Bills.AutoPayments.Single(p => p.Id == "AP1001").Mode = "IBG";
            OpenAutoPayments();
            User.Pick("futureListView", 7);
            WaitForScreen<AutoBillPaymentStepTwo>();
            User.Tap("btn_edit");
            WaitForScreen<AutoBillPaymentEditStepTwo>();
            Assert.False(User.Find("occurence").IsShown, User.Screen());
            User.Tap("btn_NextExecution");
            User.Answer("2027-02-10");
            Phone.Idle(300);
            Assert.Empty(Phone.Dialogs);
            Assert.Empty(Phone.Crashes);
        }

        [Fact]
        public void EditStoresTheNewAmount()
        {
            OpenAutoPayments();
            User.Pick("futureListView", 7);
            WaitForScreen<AutoBillPaymentStepTwo>();
            // Step two shows the account number grouped with spaces.
            Assert.Contains("LKR 200 300 40 05 01", User.Screen());
            User.Tap("btn_edit");
            WaitForScreen<AutoBillPaymentEditStepTwo>();
            // The field shows the plan's current amount. "5125000" is read as 51,250.00, as with
            // the other amount fields.
            Assert.Equal("48,500.00", Text("edt_Amount"));
            User.Type("edt_Amount", "5125000");
            User.Tap("button1");
            WaitForScreen<AutoBillPaymentEditStepThree>();
            // Reaching the acknowledgement and the stored amount shows that this button confirms
            // the edit on step three.
            User.Tap("cancelBtn");
            WaitForScreen<AutoBillPaymentEditAcknowledgement>();
            // The acknowledgement puts two spaces between the currency and the amount.
            Assert.Contains("LKR  51,250.00", User.Screen());
            Assert.Equal(51250m, Bank.Data.Bills.AutoPayments.Single(p => p.Id == "AP1001").Amount);
            Assert.Empty(Phone.Crashes);
        }
    }
}
