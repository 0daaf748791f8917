/*
 * Binds Android Spinner controls to adapters and reads the chosen item back by casting the
 * spinner's current adapter and indexing it with SelectedItemPosition, so each getter works only
 * on a spinner filled with the matching adapter type; any other type throws InvalidCastException.
 * The InitSpinner overloads differ in how they find the spinner and in their item and dropdown
 * layouts. The ReIninitCurrencies overloads rebuild a small currency list in place. The two
 * account-selection methods chain a subsidiary spinner to an accounts spinner, refilling the
 * latter on every selection of the former.
 */
using System;
using System.Collections.Generic;
using Corp_RabbitMQ;
using Android.App;
using Android.Views;
using Android.Widget;
using MELROZO.Adaptor;
using Android.Content;

namespace MELROZO
{
    public static class SpinnerUtils
    {
        public static OBAccountDataExtended GetSelectedOBAccountDataExtended(Spinner spinner)
        {
            return ((ArrayAdapter<OBAccountDataExtended>)spinner.Adapter)
                       .GetItem(spinner.SelectedItemPosition);
        }

        public static OBAccountExtended GetSelectedOBAccountExtended(Spinner spinner)
        {
            return ((ArrayAdapter<OBAccountExtended>)spinner.Adapter)
                       .GetItem(spinner.SelectedItemPosition);
        }

        public static string GetSelectedStringItem(Spinner spinner)
        {
            return ((ArrayAdapter<string>)spinner.Adapter)
                       .GetItem(spinner.SelectedItemPosition);
        }

        /// <summary>
        /// T cannot be inferred from a Spinner argument, so callers must name it, as in
        /// GetSelectedItem&lt;string&gt;(spinner); a call without a type argument binds to the
        /// non-generic overload below, which expects a SpinnerItem3LinesAdaptor.
        /// </summary>
        public static T GetSelectedItem<T>(Spinner spinner)
        {
            return ((ArrayAdapter<T>)spinner.Adapter)
                       .GetItem(spinner.SelectedItemPosition);
        }

        public static ObFavBillPaymentDataExtended GetSelectedItem(Spinner spinner)
        {
            return ((SpinnerItem3LinesAdaptor)spinner.Adapter)
                       .GetPaymentItem(spinner.SelectedItemPosition);
        }

        /// <summary>
        /// Looks the spinner up in the activity's content view; if no view has that id,
        /// FindViewById returns null and setting Adapter throws.
        /// </summary>
        public static Spinner InitSpinner<T>(Activity context, int spinnerId, List<T> data)
        {
            var spinner = context.FindViewById<Spinner>(spinnerId);
            var adapter = new ArrayAdapter<T>(context, Resource.Layout.zenrebex_favorrite_admin_spinner_item, data);
            adapter.SetDropDownViewResource(Resource.Layout.zenrebex_favorrite_admin_spinner_item_dropdown);
            spinner.Adapter = adapter;
            return spinner;
        }

        /// <summary>
        /// Takes the spinner directly and returns nothing; its dropdown rows use
        /// zenrebex_spinner_item_dropdown_checked, and both account-selection methods rely on it.
        /// </summary>
        public static void InitSpinner<T>(Activity context, Spinner spinner, List<T> data)
        {
            var adapter = new ArrayAdapter<T>(context, Resource.Layout.zenrebex_spinner_item_list, data);
            adapter.SetDropDownViewResource(Resource.Layout.zenrebex_spinner_item_dropdown_checked);
            spinner.Adapter = adapter;
        }

        /// <summary>
        /// Searches only inside the given view, yet still needs the activity as the adapter's
        /// context.
        /// </summary>
        public static Spinner InitSpinner<T>(Activity context, View view, int spinnerId, List<T> data)
        {
            var spinner = view.FindViewById<Spinner>(spinnerId);
            var adapter = new ArrayAdapter<T>(context, Resource.Layout.zenrebex_spinner_item_list, data);
            adapter.SetDropDownViewResource(Resource.Layout.zenrebex_spinner_item_dropdown);
            spinner.Adapter = adapter;
            return spinner;
        }

        public static void Init3LineSpinner(Activity context, Spinner spinner, List<ObFavBillPaymentDataExtended> data)
        {
            spinner.Adapter = new SpinnerItem3LinesAdaptor(context, data);
        }

        /// <summary>
        /// Keeps at most two entries, dropping empty codes and a repeat: (MYR, USD) gives [MYR,
        /// USD], (MYR, MYR) gives [MYR], (null, USD) gives [USD], and two empty codes leave the
        /// spinner empty; the match is case-sensitive.
        /// </summary>
        public static void ReIninitCurrencies(Spinner spinner, string fromCurrency, string toCurrency)
        {
            List<string> spinnerItems = new List<string>();
            if (!string.IsNullOrEmpty(fromCurrency))
            {
                spinnerItems.Add(fromCurrency);
            }
            if (!string.IsNullOrEmpty(toCurrency))
            {
                if (!toCurrency.Equals(fromCurrency)) {
                    spinnerItems.Add(toCurrency);
                }
            }

            var adapter = new ArrayAdapter<string>(spinner.Context, Resource.Layout.zenrebex_favorrite_admin_spinner_item, spinnerItems);
            adapter.SetDropDownViewResource(Resource.Layout.zenrebex_favorrite_admin_spinner_item_dropdown);
            spinner.Adapter = adapter;
        }

        public static void ReIninitCurrencies(Spinner spinner, string fromCurrency)
        {
            List<string> spinnerItems = new List<string>();
            if (!string.IsNullOrEmpty(fromCurrency))
            {
                spinnerItems.Add(fromCurrency);
            }

            var adapter = new ArrayAdapter<string>(spinner.Context, Resource.Layout.zenrebex_favorrite_admin_spinner_item, spinnerItems);
            adapter.SetDropDownViewResource(Resource.Layout.zenrebex_favorrite_admin_spinner_item_dropdown);
            spinner.Adapter = adapter;
        }

        /// <summary>
        /// The accounts spinner is filled only when subsidiary raises ItemSelected, each event
        /// replacing its adapter; every call adds another handler to subsidiary.
        /// </summary>
        public static void initSubsidiaryAccountsSelection(Activity act, Spinner subsidiary, Spinner accounts, List<OBAccount> obaccounts)
        {
            InitSpinner(act, subsidiary, OBAccountExtended.convert(obaccounts));
            subsidiary.ItemSelected += (sender, e) =>
            {
                InitSpinner(act, accounts, GetSelectedOBAccountExtended(subsidiary).obAccountDataExtendeds);
            };
        }

        public static void initFromAccSearchSelection(Activity act, Spinner subsidiary, Spinner accounts, List<OBAccount> obaccounts)
        {
            // Prepends a placeholder whose companyName and single accountNumber are EMPTY_VALUE
            // into a new list, leaving the caller's list unchanged: three accounts give four
            // entries, the placeholder at position 0.
            var allAccounts = new OBAccount();
            allAccounts.companyName = ZENREBEXStringUtil.EMPTY_VALUE;
            var allAccountData = new OBAccountData();
            allAccountData.accountNumber = ZENREBEXStringUtil.EMPTY_VALUE;
            var allAres = new List<OBAccountData>();
            allAres.Add(allAccountData);
            allAccounts.bankAccountDetails = allAres;

            var newOBAccounts = new List<OBAccount>();
            newOBAccounts.Add(allAccounts);
            for (var i = 0; i < obaccounts.Count; i++)
            {
                newOBAccounts.Add(obaccounts[i]);
            }

            InitSpinner(act, subsidiary, OBAccountExtended.convert(newOBAccounts));
            subsidiary.ItemSelected += (sender, e) =>
            {
                InitSpinner(act, accounts, GetSelectedOBAccountExtended(subsidiary).obAccountDataExtendeds);
            };
        }
    }
}
