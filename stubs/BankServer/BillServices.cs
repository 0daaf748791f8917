// The bank's back end's working replacement (stand-in for a server that can't be had): bill payments
// (PaymentServicesActivity's tiles). Favourite bills: the list, an account's balance, the
// confirm and the payment; presented e-bills (EPG): the list and its filter, a bill, the
// confirm and the payment; auto bill payments: the list and its search, one payment with its
// history, cancel, and an edit (checked, then confirmed). Payments move money with Bank.Post.
using System;
using System.Collections.Generic;
using System.Linq;
using Corp_RabbitMQ;
using Newtonsoft.Json;

namespace BankServer
{
    public static class BillServices
    {
        /// <summary>Bills are paid in the local currency, from current and savings accounts in it.</summary>
        const string LocalCurrency = "LKR";
        const string Active = "ACTIVE";
        const string Paid = "Paid";

        static BankFault Refused(string message) => new BankFault(Faults.Refused, message);

        static (Session session, Company company) Caller(Bank bank, Request request)
        {
            Session session = bank.SessionOf(request, Stage.CorporatePassword);
            return (session, bank.CompanyOf(session.User));
        }

        static bool IsDebitAccount(Account a) =>
            (a.Type == "SAVINGS" || a.Type == "CURRENT") && a.Currency == LocalCurrency && a.Status == Active;

        /// <summary>The company with its accounts that can pay bills, as the debit account lists read them.</summary>
        static List<OBAccount> DebitAccounts(Company company) => new List<OBAccount>
        {
            new OBAccount
            {
                id = company.CorpId, cif = company.CifNo, companyName = company.Name, companyCode = company.Code,
                bankAccountDetails = company.Accounts.Where(IsDebitAccount).Select(a => new OBAccountData
                {
                    id = a.Number, accountNumber = a.Number, accountNumberDisplay = a.Number, accountCurrency = a.Currency,
                    accountType = a.Type, accountName = a.Name, statusCode = a.Status,
                }).ToList(),
            },
        };

        static Account DebitAccount(Bank bank, Company company, string number)
        {
            var (owner, account) = bank.FindAccount(number);
            if (account == null || owner != company || !IsDebitAccount(account))
            {
                throw Refused("Please choose one of your company's " + LocalCurrency + " current or savings accounts.");
            }
            return account;
        }

        /// <summary>Items from the request's startIndex, at most maxPerPage of them (size when it sends none).</summary>
        static IEnumerable<T> Page<T>(IEnumerable<T> items, Request request, int size)
        {
            int start, max;
            int.TryParse(request["startIndex"], out start);
            int.TryParse(request["maxPerPage"], out max);
            return items.Skip(Math.Max(0, start)).Take(max > 0 ? max : size);
        }

        static obPaymentDetailData Detail(decimal amount, string currency) => new obPaymentDetailData
        {
            payAmount = Bank.Money(amount), payAmountCurrency = currency, totalDebitAmount = Bank.Money(amount),
            totalDebitCurrency = currency, feeAmount = Bank.Money(0), feeCurrency = currency,
        };

        static OBTransactionData Done(string reference) =>
            new OBTransactionData { referenceNumber = reference, statusCode = MELROZO.valid.transaction.statusCode };

        // ---- Favourite bills ---------------------------------------------------------------

        /// <summary>The bill tile: the company's favourite bills and the accounts to pay them from.
        /// The app allows dates up to a year after the business date it is sent.</summary>
        public static object FavouriteBills(Bank bank, Request request)
        {
            var (session, company) = Caller(bank, request);
            string today = DateTime.Today.ToString("yyyyMMdd");
            return new OBFavBillPayment_Resp
            {
                obHeader = bank.Header(request, session.User),
                debitingAccountList = DebitAccounts(company),
                obFavBillDetailList = bank.Data.Bills.Favourites.Where(f => f.Company == company.Code).Select(f =>
                {
                    string R(int i, bool value) => i < f.References.Count ? (value ? f.References[i].Value : f.References[i].Name) : null;
                    return new ObFavBillPaymentData
                    {
                        billId = f.Id, billName = f.Name, billNumber = f.Number, payeeCode = f.Biller, description = f.Description,
                        minAmount = Bank.Money(f.MinAmount), referError = f.ReferError,
                        referName1 = R(0, false), referValue1 = R(0, true), referName2 = R(1, false), referValue2 = R(1, true),
                        referName3 = R(2, false), referValue3 = R(2, true), referName4 = R(3, false), referValue4 = R(3, true),
                        referName5 = R(4, false), referValue5 = R(4, true),
                    };
                }).ToList(),
                businessDateFromHost = today,
                maxFutureDate = today,
                maxRecurringDate = today,
            };
        }

        /// <summary>The balance icon: the available balance of one of the company's accounts.</summary>
        public static object Balance(Bank bank, Request request)
        {
            var (session, company) = Caller(bank, request);
            var (owner, account) = bank.FindAccount(JsonConvert.DeserializeObject<OBAccountData>(request.Payload ?? "")?.accountNumber);
            if (account == null || owner != company)
            {
                throw Refused("Please choose one of your company's accounts.");
            }
            return new OBAccountBalance { obHeader = bank.Header(request, session.User), availableBalance = Bank.Money(account.Available), availableBalanceCCY = account.Currency };
        }

        /// <summary>What a favourite bill payment request asks for, checked: the bill, the account and
        /// the amount; a dated payment's first day after today, a recurring one's last day after it.</summary>
        static (FavouriteBill bill, Account account, decimal amount) CheckFavourite(Bank bank, Request request, Company company)
        {
            FavouriteBill bill = bank.Data.Bills.Favourites.FirstOrDefault(f => f.Company == company.Code && f.Number == request["billNo"])
                ?? throw Refused("Please choose one of your favourite bills.");
            if (bill.ReferError != null)
            {
                throw Refused(bill.ReferError);
            }
            Account account = DebitAccount(bank, company, request["accountNumber"]);
            decimal amount = Bank.ParseAmount(request["transferAmount"]);
            if (amount <= 0 || amount < bill.MinAmount)
            {
                throw Refused("Please enter an amount of at least " + LocalCurrency + " " + Bank.Money(Math.Max(bill.MinAmount, 0.01m)) + ".");
            }
            if (request["transferType"] != BillPaymentTransferType.BI_IMMEDIATE_BILLPAYMENT)
            {
                DateTime first = Bank.ParseDate(request["transactionDate"]) ?? throw Refused("Please choose the payment date.");
                if (first <= DateTime.Today)
                {
                    throw Refused("A dated payment must start after today.");
                }
                if (request["transferType"] == BillPaymentTransferType.BI_RECURRING && !(Bank.ParseDate(request["transactionEndDate"]) >= first))
                {
                    throw Refused("The last payment can't be before the first.");
                }
            }
            return (bill, account, amount);
        }

        /// <summary>Step one's Next: the payment checked, with what it will debit.</summary>
        public static object FavouriteConfirm(Bank bank, Request request)
        {
            var (session, company) = Caller(bank, request);
            var (bill, account, amount) = CheckFavourite(bank, request, company);
            return new OBFavBillPaymentConfirm_Resp { obHeader = bank.Header(request, session.User), obFavBillPaymentDetail = Detail(amount, account.Currency) };
        }

        /// <summary>The confirm step's Submit: a payment now is debited (or declined when the account
        /// hasn't the funds); a dated or recurring one becomes an auto bill payment.</summary>
        public static object FavouritePay(Bank bank, Request request)
        {
            var (session, company) = Caller(bank, request);
            var (bill, account, amount) = CheckFavourite(bank, request, company);
            string reference = bank.NextReference();
            string declined = null;
            if (request["transferType"] == BillPaymentTransferType.BI_IMMEDIATE_BILLPAYMENT)
            {
                if (account.Available < amount)
                {
                    declined = "The account " + account.Number + " has not enough available funds for this payment.";
                }
                else
                {
                    bank.Post(account, -amount, "Bill payment - " + bill.Name + " " + bill.Number, reference);
                }
            }
            else
            {
                bool recurring = request["transferType"] == BillPaymentTransferType.BI_RECURRING;
                string first = Bank.ParseDate(request["transactionDate"]).Value.ToString("yyyy/MM/dd");
                bank.Data.Bills.AutoPayments.Add(new AutoPayment
                {
                    Company = company.Code, Id = reference, Biller = bill.Biller, Account = account.Number, Amount = amount,
                    Mode = recurring ? "RECURRING" : "SCHEDULED", Status = Active, StartDate = first, NextDate = first,
                    EndDate = recurring ? Bank.ParseDate(request["transactionEndDate"]).Value.ToString("yyyy/MM/dd") : first,
                    CycleCode = request["cycleDate"] ?? "R", CycleValue = request["cycleTime"] ?? "1",
                    Occurrence = recurring ? request["occurrence"] : "1", Remark = request["remark"], References = bill.References,
                });
            }
            session.Record("FAV_BILL_PAYMENT", declined == null ? MELROZO.valid.transaction.statusCode : MELROZO.invalid.transaction.statusCode, reference);
            return new OBFavBillPaymentValidate_Resp
            {
                obHeader = declined == null ? bank.Header(request, session.User) : bank.Header(request, session.User, false, Faults.Refused, declined),
                obTransactionDetail = declined == null ? Done(reference) : new OBTransactionData { statusCode = MELROZO.invalid.transaction.statusCode },
                obFavBillPaymentDetail = Detail(amount, account.Currency),
            };
        }

        // ---- Presented e-bills -------------------------------------------------------------

        static OBEPGPaymentList Bill(Bank bank, PresentedBill b)
        {
            Biller biller = bank.FindBiller(b.Biller);
            return new OBEPGPaymentList
            {
                billId = b.Id, billReference = b.Reference, billDescription = b.Description, billIssueDate = b.IssueDate,
                billDueDate = b.DueDate, billNewAmount = Bank.Money(b.Amount), billPleasePay = Bank.Money(b.Status == Paid ? 0 : b.Amount),
                billOverdueAmount = Bank.Money(0), billStatus = b.Status, billerid = b.Biller, billerShortName = biller?.ShortName,
                billerLongName = biller?.Name, allowPartialPayment = "N", allowOverPayment = "N",
                allowPartialPaymentDisplay = "No", allowOverPaymentDisplay = "No",
            };
        }

        static PresentedBill FindBill(Bank bank, Company company, string id) =>
            bank.Data.Bills.Presented.FirstOrDefault(b => b.Company == company.Code && b.Id == id) ?? throw Refused("There is no such bill.");

        /// <summary>The e-bill tile and the filter (billerId, billStatus "paid", "unpaid" or "all"),
        /// latest due first, a page at a time (30 unless the request says).</summary>
        public static object PresentedBills(Bank bank, Request request)
        {
            var (session, company) = Caller(bank, request);
            string billerId = request["billerId"], status = request["billStatus"];
            var bills = bank.Data.Bills.Presented.Where(b => b.Company == company.Code).ToList();
            return new OBBillPaymentEPG_Resp
            {
                obHeader = bank.Header(request, session.User),
                obPayeeList = bills.Select(b => b.Biller).Distinct().Select(bank.FindBiller).Select(b => new OBPayee
                {
                    id = b.Code, code = b.Code, name = b.Name, statusCode = Active,
                    referenceName1 = b.References.ElementAtOrDefault(0), referenceName2 = b.References.ElementAtOrDefault(1),
                }).ToList(),
                obEPGBillPaymentList = Page(bills.Where(b => (billerId == null || b.Biller == billerId)
                        && (status == null || status == "all" || string.Equals(b.Status, status, StringComparison.OrdinalIgnoreCase)))
                    .OrderByDescending(b => b.DueDate), request, 30).Select(b => Bill(bank, b)).ToList(),
            };
        }

        /// <summary>A row of the list: the bill and the accounts it can be paid from.</summary>
        public static object PresentedBill(Bank bank, Request request)
        {
            var (session, company) = Caller(bank, request);
            return new OBBillPaymentEPGDetail_Resp
            {
                obHeader = bank.Header(request, session.User),
                obCorpSenderAccList = DebitAccounts(company),
                obBillDetail = Bill(bank, FindBill(bank, company, request["billId"])),
            };
        }

        static (PresentedBill bill, Account account) CheckBill(Bank bank, Company company, PresentedBill bill, string accountNumber)
        {
            if (bill.Status == Paid)
            {
                throw Refused("This bill has already been paid.");
            }
            Account account = DebitAccount(bank, company, accountNumber);
            if (account.Available < bill.Amount)
            {
                throw Refused("The account " + account.Number + " has not enough available funds for this bill.");
            }
            return (bill, account);
        }

        static OBTransactionData PaymentRequest(PresentedBill bill, Account account) => new OBTransactionData
        {
            accountNumber = account.Number, accountNumberDisplay = account.Number, accountName = account.Name,
            currency = account.Currency, amount = (double)bill.Amount, reference1 = bill.Reference,
        };

        /// <summary>The bill's Pay: the bill and account checked and kept until the user submits.</summary>
        public static object PresentedBillConfirm(Bank bank, Request request)
        {
            var (session, company) = Caller(bank, request);
            var (bill, account) = CheckBill(bank, company, FindBill(bank, company, request["billId"]), request["accountNumber"]);
            bank.BillsToPay[session.User.Id] = (bill, account);
            return new OBBillPaymentEPGConfirm_Resp
            {
                obHeader = bank.Header(request, session.User),
                obBillDetail = Bill(bank, bill),
                obBillPaymentRequestDetail = PaymentRequest(bill, account),
            };
        }

        /// <summary>The confirm step's Submit (which sends no bill): pays the bill the user confirmed.</summary>
        public static object PresentedBillPay(Bank bank, Request request)
        {
            var (session, company) = Caller(bank, request);
            if (!bank.BillsToPay.TryGetValue(session.User.Id, out var confirmed))
            {
                throw Refused("Please choose the bill to pay first.");
            }
            bank.BillsToPay.Remove(session.User.Id);
            var (bill, account) = CheckBill(bank, company, confirmed.bill, confirmed.account.Number);
            string reference = bank.NextReference();
            bank.Post(account, -bill.Amount, "Bill payment - " + bank.FindBiller(bill.Biller)?.ShortName + " " + bill.Reference, reference);
            bill.Status = Paid;
            session.Record("EPG_BILL_PAYMENT", MELROZO.valid.transaction.statusCode, reference);
            OBTransactionData detail = PaymentRequest(bill, account);
            detail.referenceNumber = reference;
            detail.statusCode = MELROZO.valid.transaction.statusCode;
            detail.remarks = "Payment successful, reference " + reference + ".";
            return new OBBillPaymentEPGConfirm_Resp { obHeader = bank.Header(request, session.User), obBillDetail = Bill(bank, bill), obBillPaymentRequestDetail = detail };
        }

        // ---- Auto bill payments ------------------------------------------------------------

        static AutoPayment FindAutoPayment(Bank bank, Company company, string id) =>
            bank.Data.Bills.AutoPayments.FirstOrDefault(p => p.Company == company.Code && p.Id == id) ?? throw Refused("There is no such auto bill payment.");

        static string CurrencyOf(Bank bank, AutoPayment p) => bank.FindAccount(p.Account).account?.Currency ?? LocalCurrency;

        static List<OBAutoPaymentParam> Options(List<Option> options) =>
            options.Select(o => new OBAutoPaymentParam { optionKey = o.Key, optionName = o.Name }).ToList();

        /// <summary>The auto payment tile, the search (a JSON OBAutoPaymentSearchData payload: account,
        /// bill type, status, and a range of next payment dates) and its pages (12 unless the request
        /// says), soonest first.</summary>
        public static object AutoPayments(Bank bank, Request request)
        {
            var (session, company) = Caller(bank, request);
            var search = JsonConvert.DeserializeObject<OBAutoPaymentSearchData>(request.Payload ?? "") ?? new OBAutoPaymentSearchData();
            DateTime? from = Bank.ParseDate(search.fromDate), to = Bank.ParseDate(search.toDate);
            BillBook book = bank.Data.Bills;
            var found = book.AutoPayments.Where(p => p.Company == company.Code
                && (string.IsNullOrEmpty(search.fromAccountNo) || p.Account == search.fromAccountNo)
                && (string.IsNullOrEmpty(search.billPymntTranxType) || bank.FindBiller(p.Biller)?.Category == search.billPymntTranxType)
                && (string.IsNullOrEmpty(search.payStatus) || p.Status == search.payStatus)
                && !(Bank.ParseDate(p.NextDate) < from) && !(Bank.ParseDate(p.NextDate) > to))
                .OrderBy(p => p.NextDate, StringComparer.Ordinal);
            string maxDate = DateTime.Today.AddYears(1).ToString("ddMMyyyy");
            return new OBAutoPayment_Resp
            {
                obHeader = bank.Header(request, session.User),
                obAutoBillPaymentList = Page(found, request, 12).Select(p => new OBAutoPaymentData
                {
                    payeeID = p.Id, payee = bank.FindBiller(p.Biller)?.Name, references = p.References.FirstOrDefault()?.Value,
                    paymentDate = p.NextDate, paymentMode = p.Mode, payAmount = Bank.Money(p.Amount), payAmountCurrency = CurrencyOf(bank, p),
                    payStatus = book.Statuses.FirstOrDefault(o => o.Key == p.Status)?.Name ?? p.Status, isEditable = p.Status == Active,
                }).ToList(),
                trxTypeList = Options(book.PaymentTypes),
                statusList = Options(book.Statuses),
                maxFutureDate = maxDate,
                maxRecurringDate = maxDate,
                debitingAccountList = DebitAccounts(company),
            };
        }

        /// <summary>A row's details or history (payeeId): the payment and its past runs.</summary>
        public static object AutoPayment(Bank bank, Request request)
        {
            var (session, company) = Caller(bank, request);
            AutoPayment p = FindAutoPayment(bank, company, request["payeeId"]);
            string currency = CurrencyOf(bank, p);
            string Name(int i) => p.References.ElementAtOrDefault(i)?.Name;
            string Value(int i) => p.References.ElementAtOrDefault(i)?.Value;
            return new OBAutoPaymentCell_Resp
            {
                obHeader = bank.Header(request, session.User),
                obAutoBillPaymentDetail = new OBAutoPaymentCellData
                {
                    payeeID = p.Id, payee = bank.FindBiller(p.Biller)?.Name, paymentDate = p.StartDate, paymentMode = p.Mode,
                    payAmount = Bank.Money(p.Amount), payAmountCurrency = currency, fromAccountNo = p.Account,
                    fromAccountNoDisplay = p.Account, fromAccountCurrency = currency, fromAccountId = p.Account,
                    referName1 = Name(0), referVal1 = Value(0), referName2 = Name(1), referVal2 = Value(1), referName3 = Name(2), referVal3 = Value(2),
                    paymentNextDate = p.NextDate, paymentEndDate = p.EndDate, payCycleCode = p.CycleCode, payCycleValue = p.CycleValue,
                    occurrence = p.Occurrence, remark = p.Remark,
                },
                obTransactionHistoryList = Page(Enumerable.Reverse(p.History), request, int.MaxValue).Select(h => new OBAutoPaymentCellHistoryData
                {
                    paymentDate = h.Date, payAmount = Bank.Money(h.Amount), payStatus = h.Status, referencesNumber = h.Reference, totalCharges = Bank.Money(h.Charges),
                }).ToList(),
            };
        }

        static AutoPayment ActiveAutoPayment(Bank bank, Company company, Request request)
        {
            AutoPayment p = FindAutoPayment(bank, company, request["payeeId"]);
            if (p.Status != Active)
            {
                throw Refused("This auto bill payment has been cancelled.");
            }
            return p;
        }

        static OBAutoPaymentConfirm_Resp Confirmed(Bank bank, Request request, Session session, AutoPayment p, string what)
        {
            string reference = bank.NextReference();
            session.Record(what, MELROZO.valid.transaction.statusCode, reference);
            return new OBAutoPaymentConfirm_Resp
            {
                obHeader = bank.Header(request, session.User),
                obTransactionDetail = Done(reference),
                obAutoBillPaymentDetail = Detail(p.Amount, CurrencyOf(bank, p)),
            };
        }

        /// <summary>The details' cancel (payeeId): no more runs.</summary>
        public static object CancelAutoPayment(Bank bank, Request request)
        {
            var (session, company) = Caller(bank, request);
            AutoPayment p = ActiveAutoPayment(bank, company, request);
            p.Status = "CANCELLED";
            return Confirmed(bank, request, session, p, "AUTO_PAYMENT_CANCEL");
        }

        /// <summary>The edit's Next: the new amount, next date, last date, cycle and count checked and
        /// kept until the user confirms.</summary>
        public static object CheckAutoPaymentEdit(Bank bank, Request request)
        {
            var (session, company) = Caller(bank, request);
            AutoPayment p = ActiveAutoPayment(bank, company, request);
            decimal amount = Bank.ParseAmount(request["transferAmount"]);
            if (amount <= 0)
            {
                throw Refused("Please enter the amount.");
            }
            DateTime next = Bank.ParseDate(request["transactionDate"]) ?? throw Refused("Please choose the next payment date.");
            DateTime? last = Bank.ParseDate(request["transactionEndDate"]);
            if (p.Mode == "RECURRING" && !(last >= next))
            {
                throw Refused("The last payment can't be before the next one.");
            }
            var edit = new AutoPayment
            {
                Amount = amount, NextDate = next.ToString("yyyy/MM/dd"), EndDate = p.Mode == "RECURRING" ? last.Value.ToString("yyyy/MM/dd") : next.ToString("yyyy/MM/dd"),
                CycleCode = request["cycleDate"] ?? p.CycleCode, CycleValue = request["cycleTime"] ?? p.CycleValue, Occurrence = request["occurrence"] ?? p.Occurrence,
            };
            bank.AutoPaymentEdits[p.Id] = edit;
            return new OBAutoPaymentConfirm_Resp { obHeader = bank.Header(request, session.User), obAutoBillPaymentDetail = Detail(amount, CurrencyOf(bank, p)) };
        }

        /// <summary>The edit's Confirm (payeeId, amount and next date): stores the checked edit.</summary>
        public static object EditAutoPayment(Bank bank, Request request)
        {
            var (session, company) = Caller(bank, request);
            AutoPayment p = ActiveAutoPayment(bank, company, request);
            if (!bank.AutoPaymentEdits.TryGetValue(p.Id, out AutoPayment edit) || Bank.ParseAmount(request["transferAmount"]) != edit.Amount
                || Bank.ParseDate(request["transactionDate"])?.ToString("yyyy/MM/dd") != edit.NextDate)
            {
                throw Refused("Please check the changes to this auto bill payment first.");
            }
            bank.AutoPaymentEdits.Remove(p.Id);
            p.Amount = edit.Amount;
            p.NextDate = edit.NextDate;
            p.EndDate = edit.EndDate;
            p.CycleCode = edit.CycleCode;
            p.CycleValue = edit.CycleValue;
            p.Occurrence = edit.Occurrence;
            return Confirmed(bank, request, session, p, "AUTO_PAYMENT_EDIT");
        }
    }
}
