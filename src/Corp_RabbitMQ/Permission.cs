using System;
using System.Collections.Generic;
using CastHelpers;

namespace Corp_RabbitMQ
{
    /// <summary>
    /// Maps the URLs of the signed-in user's allowed pages to menu entries and feature flags. Every
    /// method reads the shared CertificatePaths.userPermission.
    /// </summary>
    public class Permission
    {
        public const String AccSumm = "/bib/account/tile/list";
        public const String AccSumm_order_taking = "/bib/orderTaking/form";
        public const String Transfer = "/bib/fundtransfer/quicktransfer/select";
        public const String Payment_bill = "/bib/billpayment/select";
        public const String Payment_billHistory = "/bib/billpayment/history/select";
        public const String Payment_loanRepayment = "/bib/loan/repayment/select";
        public const String Cheque_bookRequest = "/bib/cheque/bookRequest/select/form";
        public const String Cheque_Inquiry = "/bib/cheque/chequeStatusInquiry/search";
        public const String TaskList = "/bib/workflow/individual/search";
        public const String TaskList_group = "/bib/workflow/group/search";
        public const String TaskList_monitor = "/bib/workflow/assignment/monitoring/search";

        /// <summary>Indices into TaskPermission(): individual, group, monitoring.</summary>
        public const int task_ongoing = 0;
        public const int task_approve = 1;
        public const int task_complete = 2;

        /// <summary>
        /// True when any payment page (bill, bill history or loan repayment) is allowed. It needs
        /// userPermission to be set first, which PermissionList does.
        /// </summary>
        private static Boolean checkPayment()
        {
            if (CertificatePaths.userPermission.Contains(Permission.Payment_bill) ||
                CertificatePaths.userPermission.Contains(Permission.Payment_billHistory) ||
                CertificatePaths.userPermission.Contains(Permission.Payment_loanRepayment))
                return true;
            else
                return false;
        }

        private static Boolean checkTask()
        {
            if (CertificatePaths.userPermission.Contains(Permission.TaskList) ||
                CertificatePaths.userPermission.Contains(Permission.TaskList_group) ||
                CertificatePaths.userPermission.Contains(Permission.TaskList_monitor))
                return true;
            else
                return false;
        }

        private static Boolean checkCheque()
        {
            if (CertificatePaths.userPermission.Contains(Permission.Cheque_bookRequest) ||
                CertificatePaths.userPermission.Contains(Permission.Cheque_Inquiry))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Rebuilds userPermission from the URLs in MainMenu and returns the dashboard tile codes
        /// (0-6) of the entries to show. Call this before the flag methods. When MainMenu is null it
        /// returns an empty list and leaves userPermission unchanged.
        /// </summary>
        public static List<Int32> PermissionList()
        {
            List<String> list = new List<String>();
            List<Int32> perList = new List<int>();

            if (CertificatePaths.MainMenu != null)
            {
                foreach (OBPermission per in CertificatePaths.MainMenu)
                {
                    list.Add(per.url);
                }

                // Replaces the whole list, so permissions from an earlier login do not carry over.
                CertificatePaths.userPermission = list;

                if (CertificatePaths.userPermission.Contains(Permission.AccSumm))
                {
                    // Entries are added in menu order, so the position of each Add decides where
                    // that entry appears.
                    perList.Add(0);
                }

                if (CertificatePaths.userPermission.Contains(Permission.Transfer))
                {
                    perList.Add(1);
                }

                if (checkPayment())
                {
                    perList.Add(2);
                }

                if (checkCheque())
                {
                    perList.Add(3);
                }

                // Added whatever the permissions, so this entry always shows when MainMenu is set.
                perList.Add(4);

                if (checkTask())
                {
                    perList.Add(5);
                }

                // Added whatever the permissions, in the same way.
                perList.Add(6);
            }

            return perList;
        }

        /// <summary>
        /// Flags are inverted: true means the page is NOT allowed. For example, if the user has the
        /// order-taking URL, the list is [false].
        /// </summary>
        public static List<Boolean> AccPermission()
        {
            List<Boolean> perList = new List<bool>();

            perList.Add((CertificatePaths.userPermission.Contains(Permission.AccSumm_order_taking)) ? false : true);
            return perList;
        }

        public static List<Boolean> TransferPermission()
        {
            List<Boolean> perList = new List<bool>();

            // Both entries test the same Transfer URL, so the two flags are always equal. True means
            // the page is allowed.
            perList.Add((CertificatePaths.userPermission.Contains(Permission.Transfer)) ? true : false);
            perList.Add((CertificatePaths.userPermission.Contains(Permission.Transfer)) ? true : false);
            return perList;
        }

        public static List<Boolean> PaymentPermission()
        {
            List<Boolean> perList = new List<bool>();

            // Index 0 is bill payment and index 1 is loan repayment. Bill history has no flag
            // here, even though it counts towards showing the payment menu. True means the page is
            // allowed.
            perList.Add((CertificatePaths.userPermission.Contains(Permission.Payment_bill)) ? true : false);
            perList.Add((CertificatePaths.userPermission.Contains(Permission.Payment_loanRepayment)) ? true : false);
            return perList;
        }

        public static List<Boolean> ChequePermission()
        {
            List<Boolean> perList = new List<bool>();

            // Index 0 is book request and index 1 is status inquiry. True means the page is
            // allowed.
            perList.Add((CertificatePaths.userPermission.Contains(Permission.Cheque_bookRequest)) ? true : false);
            perList.Add((CertificatePaths.userPermission.Contains(Permission.Cheque_Inquiry)) ? true : false);
            return perList;
        }

        public static List<Boolean> TaskPermission()
        {
            List<Boolean> perList = new List<bool>();

            // Index 0 is individual, 1 is group and 2 is monitoring. True means the page is
            // allowed.
            perList.Add((CertificatePaths.userPermission.Contains(Permission.TaskList)) ? true : false);
            perList.Add((CertificatePaths.userPermission.Contains(Permission.TaskList_group)) ? true : false);
            perList.Add((CertificatePaths.userPermission.Contains(Permission.TaskList_monitor)) ? true : false);
            return perList;
        }
    }
}
