using System.Collections.Generic;

namespace MELROZO
{
    /// <summary>
    /// Label texts of the cheque book request screens, looked up by key; an unknown key is shown as
    /// it is.
    /// </summary>
    public static class Utility
    {
        static Dictionary<string, string> texts = new Dictionary<string, string>
        {
            { "ChequeBookTitle", "Cheque Book Request" },
            { "ChequeBookChineseHint", "Select the account for the new cheque book" },
            { "ChequeBook_DoubleConfirm", "Please confirm the request" },
            { "Account_Number", " " },
            { "Account_RelatedName", " - " },
            { "QryAccBal", "Account Balance" },
            { "KnowButton", "OK" },
            { "From_Account", "From Account" },
            { "ChequeBook_Title", "Number of Cheque Books" },
            { "ChequeBookRequestBranch", "Branch" },
            { "Total_Debit_Amt", "Total Debit Amount" },
            { "HKD", " " },
            { "General_Remark", "Remark" },
        };

        public static string getTranslateValue(string key)
        {
            string text;
            return texts.TryGetValue(key, out text) ? text : key;
        }
    }
}
