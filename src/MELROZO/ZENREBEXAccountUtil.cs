/*
 * Holds account constants (a transaction count limit, single-letter item type codes, transaction
 * and password type codes, defaults) and helpers that format balances and account numbers as a
 * currency, a space and a value, using CurrencyFormat and MFormatter.
 */
using Corp_RabbitMQ;
using Newtonsoft.Json;

namespace MELROZO
{
	public static class ZENREBEXAccountUtil
    {
        public static readonly int MAX_NO_OF_TRANSACTION = 30;

        /// <summary>
        /// Static readonly fields initialise in textual order, so these codes must stay above the
        /// ordered quick-app array, which puts ITEM_TYPE_DEPOSIT_ACCOUNT_QUICKAPP third in place of
        /// ITEM_TYPE_DEPOSIT_ACCOUNT.
        /// </summary>
        public static readonly string ITEM_TYPE_CURRENT_ACCOUNT = "A";
        public static readonly string ITEM_TYPE_SAVING_ACCOUNT  = "C";
        public static readonly string ITEM_TYPE_DEPOSIT_ACCOUNT = "D";
        public static readonly string ITEM_TYPE_LOAN_ACCOUNT    = "E";
        public static readonly string ITEM_TYPE_CREDIT_ACCOUNT  = "F";
        public static readonly string ITEM_TYPE_DEPOSIT_ACCOUNT_QUICKAPP = "G";

        //add item_type to here, to change order.
        public static readonly string[] ITEM_TYPE_ACCOUNT_LIST_ORDERED_QUICKAPP = { ZENREBEXAccountUtil.ITEM_TYPE_CURRENT_ACCOUNT, ZENREBEXAccountUtil.ITEM_TYPE_SAVING_ACCOUNT,ZENREBEXAccountUtil.ITEM_TYPE_DEPOSIT_ACCOUNT_QUICKAPP, ZENREBEXAccountUtil.ITEM_TYPE_LOAN_ACCOUNT, ZENREBEXAccountUtil.ITEM_TYPE_CREDIT_ACCOUNT };

        public static readonly string TRANSACTION_HISTORY_CREDIT_TYPE = "CR";
        public static readonly string TRANSACTION_HISTORY_DEBIT_TYPE  = "A";

        public static readonly string FORGET_PASSWORD_CREDIT_TYPE = "B";
        public static readonly string FORGET_PASSWORD_DEDIT_TYPE  = "D";

        public static readonly string DEFAUTL_AMOUNT = "0.0";
        public static readonly string DEFAUTL_CURRENCY = "MYR";
        public static readonly string DEFAUTL_ACCOUNT_BALANCE = "0.0";

        /// <summary>
        /// A null balance yields DEFAUTL_ACCOUNT_BALANCE with no currency prefix; a non-null one
        /// yields the currency, a space and the formatted amount.
        /// </summary>
        public static string GetAmountStringFromBalance(OBAmount balance)
        {
            if (balance != null)
            {
                return GetAmountStringFromBalance(balance.currency, balance.amount);
            }

            return ZENREBEXAccountUtil.DEFAUTL_ACCOUNT_BALANCE;
        }

        /// <summary>
        /// Has no null checks; a null currency interpolates as empty, leaving a leading space
        /// before the amount.
        /// </summary>
        public static string GetAmountStringFromBalance(string currency, string amount)
        {
            string formattedAmount = CurrencyFormat.FormatCleanedCurrency(amount);
            return $"{currency} {formattedAmount}";
        }

        public static string FormatAccountWithCC(string currency, string accountNumber)
        {
            return $"{currency} {MFormatter.AccountFormat14digit(accountNumber)}";
        }
    }
}
