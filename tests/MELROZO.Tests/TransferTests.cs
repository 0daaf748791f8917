/*
 * Runs the own-account and favourite-account transfer flows through their three steps, then
 * compares the bank's balances and transaction references with the confirmation and
 * acknowledgement rows. OpenStepOne logs in, copies the permissions into the static the transfer
 * screen reads, and opens a card; PickAccount and Row find spinner items and labelled rows by
 * value rather than by position. Expected amounts are computed from the bank's own rate, fee and
 * date limits, with invariant formatting.
 */
using System;
using System.Globalization;
using System.Linq;
using Android.Widget;
using AndroidHost;
using Xunit;

namespace MELROZO.Tests
{
    /// <summary>Transfers between the company's own accounts and to its favourite accounts, from the
    /// drawer's Transfer through TransferServiceActivity's cards and the three steps.</summary>
    public class TransferTests : AppRun
    {
        /// <summary>
        /// Keeps number and date formatting independent of the machine's culture.
        /// </summary>
        static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

        BankServer.Account Account(string number) => Bank.FindAccount(number).account;

        /// <summary>Logs in, loads the user's permissions the way the login's last step (TokenPinActivity,
        /// which stops at hidden data) would, and opens a transfer card from the drawer's Transfer.</summary>
        T OpenStepOne<T>(string card) where T : Android.App.Activity
        {
            LoginToDashboard();
            // Copies the permissions into the static that decides which transfer cards appear.
            CastHelpers.CertificatePaths.permission_Detail = Bank.PermissionsOf(Bank.FindUser(CorporateInfo.userID));
            User.Menu("Transfer");
            WaitForScreen<TransferServiceActivity>();
            User.Tap(card);
            return WaitForScreen<T>();
        }

        static void PickAccount(string spinner, string number)
        {
            var s = User.Find<Spinner>(spinner);
            var accounts = (ArrayAdapter<OBAccountDataExtended>)s.Adapter;
            // The position is found by account number, so the adapter's order does not matter;
            // First throws if the account is absent.
            User.Pick(spinner, Enumerable.Range(0, s.Count).First(i => accounts.GetItem(i).accountNumber == number));
        }

        /// <summary>The value of a confirmation or acknowledgement row.</summary>
        static string Row(string label) => User.Find<LinearLayout>("BaseLinearView").Children
            .Where(r => r.FindViewById<TextView>(Resource.Id.tv_labelKey)?.Text == label)
            .Select(r => r.FindViewById<TextView>(Resource.Id.tv_value).Text).First();

        /// <summary>
        /// For example, 150000 becomes "150,000.00".
        /// </summary>
        static string Money(decimal amount) => amount.ToString("#,##0.00", Invariant);

        [Fact]
        public void OwnAccountTransferMovesTheAmountAndShowsTheBanksReference()
        {
            OpenStepOne<OwnAccountTransferStepOneActivity>("transferLn");
            var from = Account("100200300401");
            var to = Account("200300400501");
            decimal fromBefore = from.Balance, toBefore = to.Balance;

            User.Tap("main_menu");
            // The menu's dialog ends with the source account's available balance.
            Assert.EndsWith(Money(from.Available), WaitForDialog());
            User.Dialog("OK");

            PickAccount("account_to", to.Number);
            User.Type("transfer_value", "15000000");
            // The field takes cents: 15000000 typed shows as 150,000.00.
            Assert.Equal("150,000.00", Text("transfer_value"));
            User.Type("remark", "November stock");
            User.Tap("occurences_btn");
            WaitForScreen<OwnAccountTransferStepTwoActivity>();
            Assert.Equal("LKR 150,000.00", Row("Amount Debited"));
            User.Tap("SubmitButton");
            WaitForScreen<OwnAccountTransferStepThreeActivity>();

            // Debit and credit are equal and carry one shared reference.
            Assert.Equal(fromBefore - 150000m, from.Balance);
            Assert.Equal(toBefore + 150000m, to.Balance);
            string reference = from.Transactions.Last().Reference;
            Assert.Equal(reference, to.Transactions.Last().Reference);
            Assert.Equal("Success", Row("Status"));
            Assert.Equal(reference, Row("Reference number"));
            Assert.Empty(Phone.Crashes);
        }

        [Fact]
        public void FavouriteAccountTransferConvertsTheCurrencyAndChargesTheFee()
        {
            OpenStepOne<FavouriteAccountTransferStepOneActivity1>("transferCASA");
            var from = Account("200300400502");
            var to = Account("200300400551");
            decimal fromBefore = from.Balance, toBefore = to.Balance;
            decimal rate = decimal.Parse(Bank.Data.Forex.First(r => r.Currency == from.Currency).BuyingTT, Invariant);
            // The source currency is bought at its TT rate: 500 units credit 500 × rate, and the
            // bank's fee is divided by the rate into the source currency, each rounded to two
            // places.
            decimal credit = Math.Round(500m * rate, 2), fee = Math.Round(Bank.Data.Transfers.FavouriteFee / rate, 2);

            PickAccount("account_from", from.Number);
            PickAccount("account_to", to.Number);
            Assert.Equal(from.Currency, User.Find<Spinner>("currency").SelectedItem.ToString());
            // Typed in cents, so 50000 is 500.00 in the source currency.
            User.Type("transfer_value", "50000");
            User.Type("remark", "Spice invoice 42");
            User.Tap("occurences_btn");
            WaitForScreen<FavouriteAccountTransferStepTwoActivity>();
            Assert.Equal("LKR " + Money(credit), Row("Amount Credited"));
            // The fee is added to the debit only, not to the credit.
            Assert.Equal("USD " + Money(500m + fee), Row("Amount Debited"));
            User.Tap("SubmitButton");
            WaitForScreen<FavouriteAccountTransferStepThreeActivity>();

            Assert.Equal(fromBefore - 500m - fee, from.Balance);
            Assert.Equal(toBefore + credit, to.Balance);
            Assert.Equal(to.Transactions.Last().Reference, Row("Reference number"));
        }

        [Fact]
        public void StepOneChecksTheAmountTheDatesAndTheOccurrences()
        {
            OpenStepOne<OwnAccountTransferStepOneActivity>("transferLn");
            PickAccount("account_to", "200300400501");
            User.Type("remark", "Rent");
            User.Tap("occurences_btn");
            // Submitting without an amount shows the money prompt.
            Assert.Equal(LocaleConstants.ACTIVITY_CORP_ACC_TRANSGER_MONEY, WaitForDialog());
            User.Dialog("OK");

            // A dated transfer: from tomorrow up to the bank's last future date.
            DateTime today = DateTime.Today;
            Func<DateTime, string> shown = d => d.Day + "/" + d.Month + "/" + d.Year;
            User.Tap("superImmediate");
            Assert.Equal(shown(today.AddDays(1)), Text("transfer_on"));
            User.Tap("pickTransferOn");
            // Picks a date 100 days out; the field then shows today plus FutureDays, so a later
            // choice is capped at that date.
            User.Answer(today.AddDays(100).ToString("yyyy-MM-dd"));
            Assert.Equal(shown(today.AddDays(Bank.Data.Transfers.FutureDays)), Text("transfer_on"));

            // A repeating one: at least one occurrence, the last no later than the bank's last date.
            User.Tap("recurring");
            User.Type("transfer_value", "100000");
            // Zero occurrences is refused.
            User.Type("occurences", "0");
            User.Tap("occurences_btn");
            Assert.Equal(LocaleConstants.OCCURENCES_VALIDATION_ONE, WaitForDialog());
            User.Dialog("OK");
            User.Type("occurences", "400");
            // 400 occurrences would end after today plus RecurringDays, so the message names that
            // last allowed date in yyyy/MM/dd.
            Assert.Equal(string.Format(LocaleConstants.OCCURENCES_VALIDATION_MAX_DATE,
                today.AddDays(Bank.Data.Transfers.RecurringDays).ToString("yyyy/MM/dd", Invariant)), WaitForDialog());
            Assert.IsType<OwnAccountTransferStepOneActivity>(Phone.Top);
        }

        [Fact]
        public void TheBankRefusesMoreThanTheAvailableBalance()
        {
            OpenStepOne<OwnAccountTransferStepOneActivity>("transferLn");
            var from = Account("100200300401");
            decimal before = from.Balance;
            PickAccount("account_to", "200300400501");
            // Available in cents plus 100 cents, one unit over: 2,000.00 available gives 200100
            // typed, shown as 2,001.00.
            User.Type("transfer_value", ((long)(from.Available * 100) + 100).ToString(Invariant));
            User.Type("remark", "Too much");
            User.Tap("occurences_btn");

            // The bank's refusal leaves the balance untouched and keeps the user on step one.
            Assert.StartsWith("Insufficient available balance in account " + from.Number, WaitForDialog());
            Phone.Idle(300);
            Assert.IsType<OwnAccountTransferStepOneActivity>(Phone.Top);
            Assert.Equal(before, from.Balance);
        }
    }
}
