// The bank's back end's working replacement (stand-in for a server that can't be had): the cheque
// services of ChequeServicesActivity's tiles — a cheque book request (its charges are
// debited), stopping cheques (a paid cheque or one not in the account's books is refused) and the
// status of each cheque of a book. Only the company's current accounts have cheques.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Corp_RabbitMQ;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BankServer
{
    /// <summary>
    /// Answers the cheque requests of a corporate banking app, working on the cheque data, accounts
    /// and references kept by the Bank it is handed. Every public handler first resolves the
    /// caller's session at the CorporatePassword stage. Except Check, each then accepts only a
    /// current account of the user's own company and refuses anything else with a BankFault.
    /// Charges are the configured amounts in the account's currency: one set for a book request, or
    /// one set per cheque for a stop order. Debit refuses a total above the available balance and
    /// posts only a positive one. Stop checks every cheque number and debits before it marks any
    /// cheque stopped, so one refused number leaves the whole request unapplied.
    /// </summary>
    public static class ChequeServices
    {
        /// <summary>The queues and the status list's serviceDest the app reads from its strings.xml.</summary>
        public static string CheckQueue => AppString("checkServiceHourDest");
        public static string StatusQueue => AppString("RequestQueueServiceName");
        public static string StatusListDest => AppString("SYSC0059");

        static string AppString(string name) => QueueNames.AppStrings(name).Single();

        static string Money(decimal amount) => amount.ToString("0.00", CultureInfo.InvariantCulture);

        static string Today => DateTime.Now.ToString("yyyy-MM-dd");

        /// <summary>The user's company's current account the request names (accountNumber).</summary>
        static Account ChequeAccount(Bank bank, Session session, string number)
        {
            var (company, account) = bank.FindAccount(number ?? "");
            if (account == null || !Bank.Same(company.Code, session.User.CompanyCode) || account.Type != "CURRENT")
            {
                throw new BankFault(Faults.Refused, "Account " + number + " is not a current account of your company.");
            }
            return account;
        }

        static List<Account> CurrentAccounts(Bank bank, Session session)
        {
            return bank.CompanyOf(session.User)?.Accounts.Where(a => a.Type == "CURRENT" && a.Status == "ACTIVE").ToList()
                ?? new List<Account>();
        }

        static List<ChequeCharge> ChargesOf(Bank bank, string service, Account account)
        {
            return bank.Data.Cheques.Charges.Where(c => c.Service == service && c.Currency == account.Currency).ToList();
        }

        static OBChequeReqConfirm_Resp ChargesReply(Bank bank, Request request, Session session, Account account, List<ChequeCharge> charges, int times)
        {
            return new OBChequeReqConfirm_Resp
            {
                obHeader = bank.Header(request, session.User),
                totalDebitAmount = Money(charges.Sum(c => c.Amount) * times),
                totalDebitAmountCcy = account.Currency,
                chequeBookChargesList = charges.Select(c => new Charges { chargesName = c.Name, chargesCurrency = c.Currency, chargesAmount = Money(c.Amount * times) }).ToList(),
            };
        }

        /// <summary>Debits the charges, refusing when the account's available balance can't pay them.</summary>
        static void Debit(Bank bank, Account account, decimal total, string description, string reference)
        {
            if (total > account.Available)
            {
                throw new BankFault(Faults.Refused, "The available balance of account " + account.Number + " does not cover the charges of " + account.Currency + " " + Money(total) + ".");
            }
            if (total > 0)
            {
                bank.Post(account, -total, description, reference);
            }
        }

        static long Number(string text, string what)
        {
            long n;
            if (!long.TryParse(text?.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out n))
            {
                throw new BankFault(Faults.Refused, "Please enter a valid " + what + ".");
            }
            return n;
        }

        /// <summary>The cheque numbers the request names: the range when its start is sent, else chequeNo.</summary>
        static IEnumerable<long> ChequeNumbers(Request request)
        {
            if (request.Has("rangeChequeNumberStart"))
            {
                long first = Number(request["rangeChequeNumberStart"], "first cheque number");
                long last = Number(request["rangeChequeNumberEnd"], "last cheque number");
                if (last < first)
                {
                    throw new BankFault(Faults.Refused, "The last cheque number must not be less than the first.");
                }
                for (long n = first; n <= last; n++) yield return n;
            }
            else
            {
                yield return Number(request["chequeNo"], "cheque number");
            }
        }

        /// <summary>The cheques to stop, each in one of the account's books and neither paid nor stopped.</summary>
        static List<(ChequeBook book, long number)> Stoppable(Bank bank, Request request, Account account)
        {
            var books = bank.Data.Cheques.Books.Where(b => b.Account == account.Number).ToList();
            var found = new List<(ChequeBook, long)>();
            foreach (long n in ChequeNumbers(request))
            {
                var book = books.FirstOrDefault(b => b.Holds(n));
                if (book == null)
                {
                    throw new BankFault(Faults.Refused, "Cheque " + (books.FirstOrDefault()?.Leaf(n) ?? n.ToString()) + " is not in the cheque books of account " + account.Number + ".");
                }
                var cheque = book.Find(n);
                if (cheque?.Status == Cheque.Paid)
                {
                    throw new BankFault(Faults.Refused, "Cheque " + book.Leaf(n) + " has already been paid.");
                }
                if (cheque?.Status == Cheque.Stopped)
                {
                    throw new BankFault(Faults.Refused, "Cheque " + book.Leaf(n) + " is already stopped.");
                }
                found.Add((book, n));
            }
            return found;
        }

        // ---- ChequeServicesActivity's tiles ---------------------------------------------------

        /// <summary>Each tile's check (checkServiceDest): the company's current accounts, with the
        /// book quantities for a book request and the reasons for stopping a cheque.</summary>
        public static object Check(Bank bank, Request request)
        {
            Session session = bank.SessionOf(request, Stage.CorporatePassword);
            var accounts = CurrentAccounts(bank, session);
            string service = request["checkServiceDest"];
            var header = bank.Header(request, session.User);
            if (service == AppString("submitChequeBook"))
            {
                return new OBChequeReq_Resp
                {
                    obHeader = header,
                    currentAccounts = accounts.Select(a => new OBCurrentAccount { accNo = a.Number, accNoDisplay = a.Number, accCurrency = a.Currency, accName = a.Name, accType = a.Type }).ToList(),
                    chequeBookNumbers = bank.Data.Cheques.BookQuantities.Select(q => new ChequeBookNumbers { key = q, value = q }).ToList(),
                };
            }
            if (service != AppString("stopPayment") && service != AppString("chequeStatus"))
            {
                throw new BankFault(Faults.Refused, "The bank offers no cheque service '" + service + "'.");
            }
            var reply = new OBChequeInq_Resp
            {
                obHeader = header,
                currentAccounts = accounts.Select(a => new ChequeInqData { accNo = a.Number, accNoDisplay = a.Number, accCurrency = a.Currency, accName = a.Name, accType = a.Type }).ToList(),
                reasonList = service == AppString("stopPayment")
                    ? bank.Data.Cheques.StopReasons.Select(r => new reasonData { reasonCode = r.Code, reasonName = r.Name, reasonId = r.Code }).ToList()
                    : null,
            };
            // The model's public backing field would carry the accounts a second time, and the app,
            // reading both, would list each account twice: the bank sends the list once.
            JObject json = JObject.FromObject(reply, JsonSerializer.Create(new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
            json.Remove("_currentAccounts");
            return json;
        }

        // ---- Cheque book request ----------------------------------------------------------

        /// <summary>ChequeBookRequestStepOneActivity's Next: the branches a book can be collected at.</summary>
        public static object Branches(Bank bank, Request request)
        {
            Session session = bank.SessionOf(request, Stage.CorporatePassword);
            ChequeAccount(bank, session, request["accountNumber"]);
            return new OBChequeReqBranch_Resp
            {
                obHeader = bank.Header(request, session.User),
                chequeBranchList = bank.Data.Cheques.Branches.Select(b => new OBBranchConfiguration { branchCode = b.Code, branchName = b.Name }).ToList(),
            };
        }

        /// <summary>ChequeBookRequestStepOneActivity's balance: the account (payload OBAccountData) available balance.</summary>
        public static object Balance(Bank bank, Request request)
        {
            Session session = bank.SessionOf(request, Stage.CorporatePassword);
            var data = JsonConvert.DeserializeObject<OBAccountData>(request.Payload);
            Account account = ChequeAccount(bank, session, data?.accountNumber);
            return new OBAccountBalance
            {
                obHeader = bank.Header(request, session.User),
                availableBalance = Money(account.Available),
                availableBalanceCCY = account.Currency,
            };
        }

        /// <summary>ChequeBookRequestStepTwoActivity's Next: the charges of a book request in the account's currency.</summary>
        public static object BookCharges(Bank bank, Request request)
        {
            Session session = bank.SessionOf(request, Stage.CorporatePassword);
            Account account = ChequeAccount(bank, session, request["accountNumber"]);
            return ChargesReply(bank, request, session, account, ChargesOf(bank, "BOOK", account), 1);
        }

        /// <summary>ChequeBookRequestStepThreeActivity's Submit: records the request and debits its charges.</summary>
        public static object RequestBook(Bank bank, Request request)
        {
            Session session = bank.SessionOf(request, Stage.CorporatePassword);
            Account account = ChequeAccount(bank, session, request["accountNumber"]);
            string quantity = request.Require("chequeBookAmount", "the number of cheque books");
            if (!bank.Data.Cheques.BookQuantities.Contains(quantity))
            {
                throw new BankFault(Faults.Refused, "A request may ask for " + string.Join(", ", bank.Data.Cheques.BookQuantities) + " cheque books.");
            }
            string branchCode = request.Require("branch", "the branch");
            ChequeBranch branch = bank.Data.Cheques.Branches.FirstOrDefault(b => b.Code == branchCode)
                ?? throw new BankFault(Faults.Refused, "There is no branch " + branchCode + ".");
            decimal total = ChargesOf(bank, "BOOK", account).Sum(c => c.Amount);
            string reference = bank.NextReference();
            Debit(bank, account, total, "Cheque book request (" + quantity + ")", reference);
            bank.ChequeBookRequests.Add(new ChequeBookRequest
            {
                Reference = reference, Account = account.Number, Branch = branch.Code, Books = int.Parse(quantity),
                Remark = request["remark"], Charged = total, Made = DateTime.Now,
            });
            session.Record("CHEQUE_BOOK_REQUEST", "SUCCESS", reference);
            return new OBChequeReqAck_Resp
            {
                obHeader = bank.Header(request, session.User),
                accNo = account.Number,
                accName = account.Name,
                referenceNo = reference,
                status = AppString("approved"),
                branches = branch.Name,
            };
        }

        // ---- Stop a cheque ----------------------------------------------------------------

        /// <summary>StopChequeStepOne's Next: the cheques are checked, the reply gives the charges.</summary>
        public static object StopCharges(Bank bank, Request request)
        {
            Session session = bank.SessionOf(request, Stage.CorporatePassword);
            Account account = ChequeAccount(bank, session, request["accountNumber"]);
            int count = Stoppable(bank, request, account).Count;
            return ChargesReply(bank, request, session, account, ChargesOf(bank, "STOP", account), count);
        }

        /// <summary>StopChequeStepTwo's Submit: debits the charges and marks the cheques stopped.</summary>
        public static object Stop(Bank bank, Request request)
        {
            Session session = bank.SessionOf(request, Stage.CorporatePassword);
            Account account = ChequeAccount(bank, session, request["accountNumber"]);
            string reasonCode = request.Require("reason", "the reason");
            StopReason reason = bank.Data.Cheques.StopReasons.FirstOrDefault(r => r.Code == reasonCode)
                ?? throw new BankFault(Faults.Refused, "There is no stop reason " + reasonCode + ".");
            var cheques = Stoppable(bank, request, account);
            decimal total = ChargesOf(bank, "STOP", account).Sum(c => c.Amount) * cheques.Count;
            string reference = bank.NextReference();
            Debit(bank, account, total, "Stop payment of " + cheques.Count + " cheque(s)", reference);
            foreach (var (book, n) in cheques)
            {
                book.Cheques.Add(new Cheque { Number = book.Leaf(n), Status = Cheque.Stopped, Date = Today, Reason = reason.Code });
            }
            session.Record("STOP_CHEQUE", "SUCCESS", reference);
            return new OBChequeReqAck_Resp
            {
                obHeader = bank.Header(request, session.User),
                accNo = account.Number,
                accName = account.Name,
                referenceNo = reference,
                status = Cheque.Stopped,
                chequeDetList = cheques.Select(c => c.book.Leaf(c.number)).ToList(),
            };
        }

        // ---- Cheque status ----------------------------------------------------------------

        /// <summary>ChequeStatusInquiryOne's Inquire: the account's books holding the cheque (chequeNo)
        /// or any cheque of the range (none sent: every book), a page of maxPerPage from startIndex (1-based).</summary>
        public static object Books(Bank bank, Request request)
        {
            Session session = bank.SessionOf(request, Stage.CorporatePassword);
            Account account = ChequeAccount(bank, session, request["accountNumber"]);
            var books = bank.Data.Cheques.Books.Where(b => b.Account == account.Number);
            if (request.Has("chequeNo"))
            {
                long n = Number(request["chequeNo"], "cheque number");
                books = books.Where(b => b.Holds(n));
            }
            else if (request.Has("rangeChequeNumberStart") || request.Has("rangeChequeNumberEnd"))
            {
                long first = request.Has("rangeChequeNumberStart") ? Number(request["rangeChequeNumberStart"], "first cheque number") : 0;
                long last = request.Has("rangeChequeNumberEnd") ? Number(request["rangeChequeNumberEnd"], "last cheque number") : long.MaxValue;
                books = books.Where(b => long.Parse(b.First) <= last && long.Parse(b.Last) >= first);
            }
            int start = Math.Max(1, int.Parse(request["startIndex"] ?? "1"));
            int max = int.Parse(request["maxPerPage"] ?? "0");
            var page = books.Skip(start - 1);
            return new OBChequeInqDetail_Resp
            {
                obHeader = bank.Header(request, session.User),
                obChequeDetailList = (max > 0 ? page.Take(max) : page).Select(b => new OBChequeInqDetailData
                {
                    bookNumber = b.Number, lowCheckNumber = b.First, highCheckNumber = b.Last, issueDate = b.Issued, maintenanceDate = b.Maintained,
                }).ToList(),
            };
        }

        /// <summary>ChequeStatusInquiryTwo's book: the status of each of its cheques in the range
        /// (or the one cheque) asked for.</summary>
        public static object Status(Bank bank, Request request)
        {
            Session session = bank.SessionOf(request, Stage.CorporatePassword);
            Account account = ChequeAccount(bank, session, request["accountNumber"]);
            string bookNumber = request.Require("chequeBookSeq", "the cheque book");
            ChequeBook book = bank.Data.Cheques.Books.FirstOrDefault(b => b.Account == account.Number && b.Number == bookNumber)
                ?? throw new BankFault(Faults.Refused, "Account " + account.Number + " has no cheque book " + bookNumber + ".");
            long first = long.Parse(book.First), last = long.Parse(book.Last);
            if (request.Has("chequeNo"))
            {
                first = last = Number(request["chequeNo"], "cheque number");
            }
            else
            {
                if (request.Has("rangeChequeNumberStart")) first = Math.Max(first, Number(request["rangeChequeNumberStart"], "first cheque number"));
                if (request.Has("rangeChequeNumberEnd")) last = Math.Min(last, Number(request["rangeChequeNumberEnd"], "last cheque number"));
            }
            var list = new List<ChequeDetailListData>();
            for (long n = first; n <= last && book.Holds(n); n++)
            {
                Cheque c = book.Find(n);
                list.Add(new ChequeDetailListData
                {
                    chequeNumber = book.Leaf(n),
                    chequeStatus = c?.Status ?? Cheque.Unpaid,
                    checkLastPaidDate = c?.Status == Cheque.Paid ? c.Date : null,
                });
            }
            if (list.Count == 0)
            {
                throw new BankFault(Faults.Refused, "Cheque book " + bookNumber + " holds no cheque asked for.");
            }
            return new OBChequeInqDetailList_Resp { obHeader = bank.Header(request, session.User), chequeDetList = list };
        }
    }
}
