// The bank's back end's working replacement (stand-in for a server that can't be had): the accounts.
// The summary by type, each account's details, its history (a first page of debits,
// then credits page by page), the additional-statement requests and the card statement — all
// computed from the company's accounts in bank.json and what has been posted to them since.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Corp_RabbitMQ;
using MELROZO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BankServer
{
    public static class AccountServices
    {
        /// <summary>Rows in one page of history.</summary>
        public const int PageSize = 5;
        const string DateFormat = "dd/MM/yyyy";
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        // ---- the summary ---------------------------------------------------------------------

        /// <summary>The drawer's account overview and the dashboard's first tile: the company's
        /// accounts by type.</summary>
        public static object Summary(Bank bank, Request request)
        {
            Session session = bank.SessionOf(request, Stage.CorporatePassword);
            return SummaryOf(bank, request, bank.CompanyOf(session.User));
        }

        /// <summary>The accounts of one company by type (the subsidiary screens ask this for a
        /// subsidiary).</summary>
        public static OBAccountSummary_Resp SummaryOf(Bank bank, Request request, Company company)
        {
            List<OBAccountSummaryData> Of(string type) =>
                company.Accounts.Where(a => a.Type == type).Select(a => SummaryRow(bank, a)).ToList();
            return new OBAccountSummary_Resp
            {
                obHeader = bank.Header(request, bank.FindUser(request["userId"])),
                obSavingsAccountDetails = Of("SAVINGS"),
                obCurrentAccountDetails = Of("CURRENT"),
                obFixedDepositGroupDetails = Of("FIXED"),
                obLoanAccountDetails = Of("LOAN"),
                obCreditCardAccountDetails = Of("CREDITCARD"),
                hasSubsidiaryAccounts = bank.SubsidiariesOf(company).Any(),
            };
        }

        static OBAccountSummaryData SummaryRow(Bank bank, Account a)
        {
            var row = new OBAccountSummaryData
            {
                id = a.Number,
                accountNumber = a.Number,
                accountNumberDisplay = Display(a),
                accountCurrency = a.Currency,
                accountType = TypeCode(a),
                accountName = a.Name,
                availableBalance = Amount(a.Available),
                availableBalanceCCY = a.Currency,
                accountBalance = Balance(a.Currency, a.Balance),
                localEquivalentBalance = Balance("LKR", a.Balance * Rate(bank, a.Currency)),
            };
            if (a.Type == "LOAN" || a.Type == "CREDITCARD") row.outstandingBalance = Balance(a.Currency, a.Outstanding);
            if (a.Type == "FIXED") row.groupBalance = Balance(a.Currency, a.Balance);
            return row;
        }

        // ---- details -------------------------------------------------------------------------

        /// <summary>An account's details (the summary's detail requests): savings and current
        /// balances, a loan's finance, a fixed-deposit group's deposits, one deposit, a card.</summary>
        public static object Detail(Bank bank, Request request)
        {
            Account a = OwnAccount(bank, request);
            return DetailOf(bank, request, a);
        }

        static OBAccountSummaryDetail_Resp DetailOf(Bank bank, Request request, Account a)
        {
            var d = new OBAccountSummaryDetail_Resp
            {
                obHeader = bank.Header(request, bank.FindUser(request["userId"])),
                accountNumber = a.Number,
                accountNumberDisplay = Display(a),
                accountCurrency = a.Currency,
                accountType = TypeCode(a),
                accountProductCode = a.ProductCode,
                accountName = a.Name,
                dateOpened = Date(a.Opened),
                statusCode = a.Status,
                accountStatus = a.Status,
                depositTypeCode = a.ProductCode,
                typeDescription = a.ProductName,
                accountBranchName = a.BranchName,
                branchName = a.BranchName,
                lastDepositDate = Date(a.LastDepositDate),
                lastStatementDate = Date(a.LastStatementDate),
                ledgeBalance = Balance(a.Currency, a.Balance),
                availableBalance = Amount(a.Available),
                availableBalanceCCY = a.Currency,
            };
            switch (a.Type)
            {
                case "SAVINGS":
                case "CURRENT":
                    d.collectedBalance = Amount(a.Balance - a.PendingClearance);
                    d.collectedBalanceCCY = a.Currency;
                    d.earmarkedAmount = Balance(a.Currency, a.Earmarked);
                    d.totalOutwardChequePendingClearanceAmount = Balance(a.Currency, a.PendingClearance);
                    d.overdraftLimit = Balance(a.Currency, a.OverdraftLimit);
                    d.overDraftCurrentBalance = Balance(a.Currency, Math.Max(0, -a.Balance));
                    d.naqadLimit = Amount(a.OverdraftLimit);
                    d.naqadUtilisation = Amount(Math.Max(0, -a.Balance));
                    break;
                case "LOAN":
                    AccountTransaction last = a.Transactions.LastOrDefault(t => t.Amount > 0);
                    d.productType = a.ProductName;
                    d.loanInterestRate = a.InterestRate;
                    d.maturityDate = Date(a.MaturityDate);
                    d.nextPaymentDueDate = Date(a.NextDueDate);
                    d.originalFinanceDate = Date(a.OriginalDate);
                    d.originalFinanceAmount = Amount(a.OriginalAmount);
                    d.originalFinanceAmountCC = a.Currency;
                    d.currentBalance = Amount(a.Balance);
                    d.currentBalanceCC = a.Currency;
                    d.advancePayment = Amount(a.AdvancePayment);
                    d.advancePaymentCC = a.Currency;
                    d.miscCost = Amount(a.MiscCost);
                    d.miscCostCC = a.Currency;
                    d.otherCharges = Amount(a.OtherCharges);
                    d.otherChargesCC = a.Currency;
                    d.outstandingBalance = Balance(a.Currency, a.Outstanding);
                    d.paymentAmount = Balance(a.Currency, a.Installment);
                    d.lastPaymentDate = last == null ? null : last.Date.ToString(DateFormat, Inv);
                    d.lastPaymentAmount = last == null ? null : Balance(a.Currency, last.Amount);
                    d.totalAmountDue = Amount(a.Installment);
                    break;
                case "FIXED":
                    if (a.Deposits != null)
                    {
                        d.groupBalance = Balance(a.Currency, a.Balance);
                        d.obFixedDepositAccountDetailList = a.Deposits.Select(Deposit).ToList();
                    }
                    else
                    {
                        d.obFixedDepositAccountDetail = Deposit(a);
                        d.maturityDate = Date(a.MaturityDate);
                    }
                    break;
                case "CREDITCARD":
                    d.outstandingBalance = Balance(a.Currency, a.Outstanding);
                    d.paymentAmount = Balance(a.Currency, a.MinimumPayment);
                    d.nextPaymentDueDate = Date(a.PaymentDueDate);
                    d.CreditCardDetails = new Dictionary<string, string>
                    {
                        ["creditCardName"] = a.Name,
                        ["creditCardNumber"] = a.Number,
                        ["cardLimit"] = Money(a.Currency, a.CreditLimit),
                        ["availableCreditLimit"] = Money(a.Currency, a.Available),
                        ["paymentDueAmount"] = Money(a.Currency, a.Outstanding),
                        ["minimumPaymentDueAmount"] = Money(a.Currency, a.MinimumPayment),
                        ["lastPaymentAmount"] = Money(a.Currency, a.LastPaymentAmount),
                        ["lastPaymentDate"] = Date(a.LastPaymentDate),
                        ["nextStatementDate"] = Date(a.NextStatementDate),
                        ["paymentDueDate"] = Date(a.PaymentDueDate),
                        ["cardStartDate"] = Date(a.CardStartDate),
                        ["cardExpiryDate"] = Date(a.ExpiryDate),
                    };
                    break;
            }
            return d;
        }

        static TimeDepositData Deposit(Account a)
        {
            return new TimeDepositData
            {
                accountNumber = a.Number,
                accountNumberDisplay = Display(a),
                accountCurrency = a.Currency,
                accountType = TypeCode(a),
                accountBranchCode = a.BranchCode,
                accountBranchName = a.BranchName,
                accountProductCode = a.ProductName,
                accountStatus = a.Status,
                accountBalance = Balance(a.Currency, a.Balance),
                orgBalance = Amount(a.OriginalAmount),
                orgBalanceCC = a.Currency,
                lastRenewBalance = Amount(a.Balance),
                holdAmount = Amount(a.Hold),
                holdAmountCC = a.Currency,
                effectiveDate = Date(a.EffectiveDate),
                maturityDate = Date(a.MaturityDate),
                issueDate = Date(a.Opened),
                lastRenewDate = Date(a.EffectiveDate),
                interestRate = a.InterestRate,
                maturityAmount = Amount(a.MaturityAmount),
                timeDepositTerm = a.Term,
                timeDepositTermCode = a.TermCode,
                interestTerm = a.InterestTerm,
                interestTermCode = a.InterestTermCode,
                interestDisposition = a.InterestDisposition,
            };
        }

        // ---- history -------------------------------------------------------------------------

        /// <summary>The summary's history request: the account's debits (a loan's: its
        /// obLoanTransactionHistoryDetailsList). It starts the account's credit pages afresh.</summary>
        public static object History(Bank bank, Request request)
        {
            Account a = OwnAccount(bank, request);
            var rows = a.Transactions.Where(t => t.Amount < 0).Reverse().Select(t => Row(a, t)).ToList();
            bank.StatementPages[Key(request, a)] = 0;
            return HistoryReply(bank, request, a, rows, false);
        }

        /// <summary>The statement's last tab (no direction: the first page of credits) and its
        /// load-more (a direction: the next page). No more rows is an empty page.</summary>
        public static object CreditPage(Bank bank, Request request)
        {
            Account a = OwnAccount(bank, request);
            string key = Key(request, a);
            int page = request.Has("direction") && bank.StatementPages.TryGetValue(key, out int p) ? p + 1 : 0;
            var credits = a.Transactions.Where(t => t.Amount > 0).Reverse().ToList();
            bank.StatementPages[key] = page;
            var rows = credits.Skip(page * PageSize).Take(PageSize).Select(t => Row(a, t)).ToList();
            return HistoryReply(bank, request, a, rows, credits.Count > (page + 1) * PageSize);
        }

        /// <summary>"CorpServiceQue" on the ESB read queue: a deposit's details (a fixed-deposit
        /// group's row), else the account's credit pages (the loan history's last tab).</summary>
        public static object EsbRead(Bank bank, Request request)
        {
            Account a = OwnAccount(bank, request);
            return a.Type == "FIXED" ? DetailOf(bank, request, a) : CreditPage(bank, request);
        }

        /// <summary>The first summary screen's account requests (one service for every account):
        /// the account's details and its history in one reply.</summary>
        public static object Inquiry(Bank bank, Request request)
        {
            Account a = OwnAccount(bank, request);
            JObject reply = JObject.FromObject(DetailOf(bank, request, a), Json);
            reply.Merge(JObject.FromObject(History(bank, request), Json));
            return reply;
        }

        static OBAccountSummaryHistory_Resp HistoryReply(Bank bank, Request request, Account a, List<OBTransactionHistoryData> rows, bool more)
        {
            var reply = new OBAccountSummaryHistory_Resp
            {
                obHeader = bank.Header(request, bank.FindUser(request["userId"])),
                moreRecordIndicator = more ? "Y" : "N",
            };
            if (a.Type == "LOAN") reply.obLoanTransactionHistoryDetailsList = rows;
            else reply.obTransactionHistoryList = rows;
            return reply;
        }

        static OBTransactionHistoryData Row(Account a, AccountTransaction t)
        {
            bool loan = a.Type == "LOAN";
            decimal after = a.Balance - a.Transactions.SkipWhile(x => x != t).Skip(1).Sum(x => x.Amount);
            string date = t.Date.ToString(DateFormat, Inv);
            return new OBTransactionHistoryData
            {
                transactionDate = date,
                transactionDt = date,
                postingDate = date,
                transactionDescription = t.Description,
                referenceNumber = t.Reference,
                // The statement's adapter reads "Debit", the loan history's "Cr".
                transactionDebitCreditCode = loan ? (t.Amount > 0 ? "Cr" : "Dr") : (t.Amount < 0 ? "Debit" : "Credit"),
                transactionAmount = Balance(a.Currency, Math.Abs(t.Amount)),
                runningBalance = Balance(a.Currency, after),
                transactionOSBalance = Balance(a.Currency, loan ? -after : after),
                currency = a.Currency,
            };
        }

        // ---- requests on an account ------------------------------------------------------------

        /// <summary>The additional-statement request forms: the account, the period and the
        /// hold-mail choice. The bank records the request; the reply carries its reference.</summary>
        public static object StatementRequest(Bank bank, Request request)
        {
            Session session = bank.SessionOf(request, Stage.CorporatePassword);
            Account a = OwnAccount(bank, request);
            DateTime from = ParseDate(request.Require("transactionDate", "the start date"));
            DateTime to = ParseDate(request.Require("transactionEndDate", "the end date"));
            if (to < from)
            {
                throw new BankFault(Faults.Refused, "The end date is before the start date.");
            }
            var reply = new OBLogin_Resp { obHeader = bank.Header(request, session.User) };
            bank.StatementRequests.Add(new StatementRequest
            {
                Reference = reply.obHeader.referenceNumber,
                UserId = session.User.Id,
                AccountNumber = a.Number,
                From = from,
                To = to,
                HoldMailCode = request["holdMailCode"],
            });
            session.Record("STATEMENT_REQUEST", "SUCCESS", reply.obHeader.referenceNumber);
            return reply;
        }

        /// <summary>The card screen's statement button: the card must be the company's.</summary>
        public static object CardStatement(Bank bank, Request request)
        {
            Session session = bank.SessionOf(request, Stage.CorporatePassword);
            OwnAccount(bank, request);
            return new OBLogin_Resp { obHeader = bank.Header(request, session.User) };
        }

        // ---- pieces --------------------------------------------------------------------------

        static readonly JsonSerializer Json = JsonSerializer.Create(new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });

        /// <summary>The account the request names (accountNumber), of the user's company or of
        /// one of its subsidiaries; any other is refused.</summary>
        public static Account OwnAccount(Bank bank, Request request)
        {
            Session session = bank.SessionOf(request, Stage.CorporatePassword);
            string number = request.Require("accountNumber", "an account");
            var (company, account) = bank.FindAccount(number);
            if (account == null || !bank.InGroupOf(bank.CompanyOf(session.User), company))
            {
                throw new BankFault(Faults.Refused, "The account " + number + " is not one of your company's accounts.");
            }
            return account;
        }

        static string Key(Request request, Account a) => request["userId"] + "/" + a.Number;

        /// <summary>The app's account type codes (its Constants).</summary>
        static string TypeCode(Account a)
        {
            switch (a.Type)
            {
                case "SAVINGS": return MELROZO.Constants.SAVINGS_ACCOUNT;
                case "CURRENT": return MELROZO.Constants.CURRENT_ACCOUNT;
                case "FIXED": return MELROZO.Constants.FIXED_DEPOSIT_ACCOUNT;
                case "LOAN": return MELROZO.Constants.LOAN_ACCOUNT;
                default: return a.Type;
            }
        }

        static string Display(Account a) => a.Type == "CREDITCARD" ? MaskFormatter.MaskFormatCard(a.Number) : MFormatter.AccountFormat14digit(a.Number);

        /// <summary>Units of the local currency (LKR) for one unit of this currency: the bank's
        /// TT buying rate.</summary>
        static decimal Rate(Bank bank, string currency)
        {
            ForexRate r = bank.Data.Forex.FirstOrDefault(f => f.Currency == currency);
            return r == null ? 1m : decimal.Parse(r.BuyingTT, Inv);
        }

        static string Amount(decimal value) => value.ToString("0.00", Inv);

        static string Money(string currency, decimal value) => currency + " " + value.ToString("#,##0.00", Inv);

        static OBBalance Balance(string currency, decimal value) => new OBBalance { amount = Amount(value), currency = currency };

        static string Date(string isoDate) =>
            isoDate == null ? null : DateTime.ParseExact(isoDate, "yyyy-MM-dd", Inv).ToString(DateFormat, Inv);

        static DateTime ParseDate(string text)
        {
            if (DateTime.TryParseExact(text.Trim(), new[] { "yyyy-M-d", "d-M-yyyy", "d/M/yyyy" }, Inv, DateTimeStyles.None, out DateTime date))
            {
                return date;
            }
            throw new BankFault(Faults.Refused, "The date " + text + " is not a date.");
        }
    }
}
