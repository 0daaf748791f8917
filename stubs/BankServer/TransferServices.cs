// The bank's back end's working replacement (stand-in for a server that can't be had): transfers
// between accounts. TransferServiceActivity's two cards ask for the transfer data (own accounts
// on OBCorporateTransfer_IBFT, favourite accounts on OBCorporateTransfer_Fund); step one asks for a
// balance and validates (confirmation rows and charges); step two submits, which moves the money.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Corp_RabbitMQ;
using MELROZO;
using Newtonsoft.Json.Linq;

namespace BankServer
{
    public static class TransferServices
    {
        public const string Confirm = "OB_FUND_TRANSFER_CONFIRM";
        public const string Ack = "OB_FUND_TRANSFER_ACK";
        const string DateFormat = "yyyy/MM/dd";
        static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

        public static object OwnData(Bank bank, Request request) => Data(bank, request, true);
        public static object FavouriteData(Bank bank, Request request) => Data(bank, request, false);
        public static object OwnConfirm(Bank bank, Request request) => Validate(bank, request, true);
        public static object FavouriteConfirm(Bank bank, Request request) => Validate(bank, request, false);
        public static object OwnAck(Bank bank, Request request) => Submit(bank, request, true);
        public static object FavouriteAck(Bank bank, Request request) => Submit(bank, request, false);

        /// <summary>The accounts a transfer may debit: the company's active savings and current accounts.</summary>
        static IEnumerable<Account> Debitable(Company company) =>
            company.Accounts.Where(a => (a.Type == "SAVINGS" || a.Type == "CURRENT") && a.Status == "ACTIVE");

        /// <summary>The accounts a transfer of this kind may credit: the company's own, or its favourites.</summary>
        static IEnumerable<(Account account, string nickname)> Targets(Bank bank, Company company, bool own)
        {
            if (own) return Debitable(company).Select(a => (a, a.Name));
            return bank.Data.Transfers.Favourites.Where(f => Bank.Same(f.Company, company.Code))
                .Select(f => (bank.FindAccount(f.Account).account, f.Nickname)).Where(t => t.Item1 != null);
        }

        static object Data(Bank bank, Request request, bool own)
        {
            Session session = bank.SessionOf(request, Stage.CorporatePassword);
            Company company = bank.CompanyOf(session.User);
            TransferRules rules = bank.Data.Transfers;
            DateTime today = DateTime.Today;
            return new OBFundTransfer_Resp
            {
                obHeader = bank.Header(request, session.User),
                debitingAccounts = new List<OBAccount>
                {
                    new OBAccount
                    {
                        id = company.CorpId, cif = company.CifNo, companyCode = company.Code, companyName = company.Name, status = company.Status,
                        bankAccountDetails = Debitable(company).Select(a => new OBAccountData
                        {
                            id = a.Number, accountNumber = a.Number, accountNumberDisplay = a.Number, accountName = a.Name,
                            accountType = a.Type, accountCurrency = a.Currency, accountBranchCode = a.BranchCode,
                            accountProductCode = a.ProductCode, accountStatusCode = a.Status,
                        }).ToList(),
                    },
                },
                favourite3rdPartyAccounts = Targets(bank, company, own).Select((t, i) => new OBFundTransferData
                {
                    id = t.account.Number, accountNumber = t.account.Number, accountNumberDisplay = t.account.Number,
                    accountName = t.account.Name, accountType = t.account.Type, accountCurrency = t.account.Currency,
                    initial = t.nickname, sequenceNumber = (i + 1).ToString(Invariant),
                }).ToList(),
                businessDate = new businessDateData
                {
                    nextProcessingDateMmddyy = today.ToString("MMddyy", Invariant),
                    nextProcessingDateYyyyddd = today.ToString("yyyy", Invariant) + today.DayOfYear.ToString("D3", Invariant),
                },
                defaultStartDate = today.AddDays(1).ToString(DateFormat, Invariant),
                maxFutureDate = today.AddDays(rules.FutureDays).ToString(DateFormat, Invariant),
                maxRecurringDate = today.AddDays(rules.RecurringDays).ToString(DateFormat, Invariant),
            };
        }

        /// <summary>The balance icon of step one: the available balance of one of the company's accounts.</summary>
        public static object Balance(Bank bank, Request request)
        {
            Session session = bank.SessionOf(request, Stage.CorporatePassword);
            string number = (string)JObject.Parse(string.IsNullOrEmpty(request.Payload) ? "{}" : request.Payload)["accountNumber"];
            Account account = Debitable(bank.CompanyOf(session.User)).FirstOrDefault(a => a.Number == number)
                ?? throw new BankFault(Faults.Refused, "The account " + number + " is not one of your company's accounts.");
            return new OBAccountBalance
            {
                obHeader = bank.Header(request, session.User),
                availableBalance = Money(account.Available),
                availableBalanceCCY = account.Currency,
            };
        }

        /// <summary>A transfer as the bank would carry it out: the accounts, and the amounts in each one's currency.</summary>
        sealed class Quote
        {
            public Session Session;
            public Account From, To;
            public decimal Amount, Debit, Credit, Fee, Local;
            public string Currency;
            public ObFundTransferConfirmData Detail;
            public string FeeType;
        }

        /// <summary>Checks a transfer (the company's accounts, amount, currency, available balance) and works
        /// out what it debits and credits; a transfer the bank won't make is refused with a fault.</summary>
        static Quote Check(Bank bank, Request request, bool own)
        {
            Session session = bank.SessionOf(request, Stage.CorporatePassword);
            Company company = bank.CompanyOf(session.User);
            string fromNumber = request.Require("fromAccountNumber", "the account to transfer from");
            string toNumber = request.Require("toAccountNumber", "the account to transfer to");
            Account from = Debitable(company).FirstOrDefault(a => a.Number == fromNumber)
                ?? throw new BankFault(Faults.Refused, "The account " + fromNumber + " is not one of your company's accounts.");
            Account to = Targets(bank, company, own).Select(t => t.account).FirstOrDefault(a => a.Number == toNumber)
                ?? throw new BankFault(Faults.Refused, "The account " + toNumber + " is not one of your company's " + (own ? "accounts." : "favourite accounts."));
            if (from == to)
            {
                throw new BankFault(Faults.Refused, "Please choose two different accounts.");
            }
            decimal amount;
            if (!decimal.TryParse(request.Require("transferAmount", "the amount"), NumberStyles.Number, Invariant, out amount) || amount <= 0)
            {
                throw new BankFault(Faults.Refused, "Please enter an amount greater than zero.");
            }
            string currency = request.Require("currencyType", "the currency");
            if (currency != from.Currency && currency != to.Currency)
            {
                throw new BankFault(Faults.Refused, "A transfer from " + from.Currency + " to " + to.Currency + " can't be made in " + currency + ".");
            }
            TransferRules rules = bank.Data.Transfers;
            var q = new Quote { Session = session, From = from, To = to, Amount = amount, Currency = currency };
            // The bank buys the debited currency and sells the credited one (at 1 for the local currency).
            decimal buy = Rate(bank, from.Currency, true), sell = Rate(bank, to.Currency, false);
            q.Local = Math.Round(currency == from.Currency ? amount * buy : amount * sell, 2);
            q.Debit = currency == from.Currency ? amount : Math.Round(q.Local / buy, 2);
            q.Credit = currency == to.Currency ? amount : Math.Round(q.Local / sell, 2);
            q.Fee = own ? 0m : Math.Round(rules.FavouriteFee / buy, 2);
            q.FeeType = own ? "Own account transfer fee" : "Favourite account transfer fee";
            if (q.Debit + q.Fee > from.Available)
            {
                throw new BankFault(Faults.Refused, "Insufficient available balance in account " + from.Number + ": "
                    + from.Currency + " " + Money(from.Available) + " available, " + from.Currency + " " + Money(q.Debit + q.Fee) + " needed.");
            }
            bool exchange = from.Currency != to.Currency;
            string type = request["transferType"];
            q.Detail = new ObFundTransferConfirmData
            {
                transferAmountCC = currency, transferAmount = Money(amount),
                totalDebitAmountCC = from.Currency, totalDebitAmount = Money(q.Debit + q.Fee),
                totalCreditAmountCC = to.Currency, totalCreditAmount = Money(q.Credit),
                equivalentAmountCC = from.Currency, equivalentAmount = Money(q.Debit),
                localEquivalentAmountCC = rules.LocalCurrency, localEquivalentAmount = Money(q.Local),
                buyRateCC = exchange && from.Currency != rules.LocalCurrency ? from.Currency : null,
                buyRate = exchange && from.Currency != rules.LocalCurrency ? buy.ToString(Invariant) : null,
                sellRateCC = exchange && to.Currency != rules.LocalCurrency ? to.Currency : null,
                sellRate = exchange && to.Currency != rules.LocalCurrency ? sell.ToString(Invariant) : null,
                transferOptionsCode = type,
                transferOptions = type == C.KEY_RADIO_NORMAL ? "Immediate" : type == C.KEY_RADIO_SUPER_IMMEDIATE ? "On a date" : "Repeating",
                transactionObjectType = own ? DataStaticClass.TRANFERTYPE_OWNACCOUNT : "FAVOURITE_ACCOUNT",
                firstTransferDate = request["transactionDate"], endTransferDate = request["transactionEndDate"],
                transferCycleValue = request["cycleTime"], transferCycleCode = request["cycleDate"],
                remark = request["remark"], occurrence = request["occurrence"], specialRate = request["specialRate"],
            };
            return q;
        }

        static object Validate(Bank bank, Request request, bool own)
        {
            Quote q = Check(bank, request, own);
            return new OBFundTransferConfirm_Resp
            {
                obHeader = bank.Header(request, q.Session.User),
                obFundTransferDetail = q.Detail,
                obChargesList = new List<chargesData>
                {
                    new chargesData { chargeTypes = q.FeeType, chargeCC = q.From.Currency, baseAmount = Money(q.Debit), debitAmount = Money(q.Debit + q.Fee), chargeAmount = Money(q.Fee) },
                },
            };
        }

        /// <summary>Makes the transfer: an immediate one moves the money now (with the fee); a dated or
        /// repeating one is kept for its date.</summary>
        static object Submit(Bank bank, Request request, bool own)
        {
            Quote q = Check(bank, request, own);
            string reference = bank.NextReference();
            string type = request["transferType"];
            string status;
            if (type == C.KEY_RADIO_NORMAL)
            {
                string remark = string.IsNullOrEmpty(request["remark"]) ? "" : " - " + request["remark"];
                bank.Post(q.From, -q.Debit, "Transfer to " + q.To.Number + remark, reference);
                bank.Post(q.To, q.Credit, "Transfer from " + q.From.Number + remark, reference);
                if (q.Fee > 0)
                {
                    bank.Post(q.From, -q.Fee, q.FeeType, reference);
                }
                status = "SUCCESS";
            }
            else
            {
                bank.ScheduledTransfers.Add(new ScheduledTransfer
                {
                    Reference = reference, From = q.From.Number, To = q.To.Number, Amount = q.Amount, Currency = q.Currency,
                    TransferType = type, StartDate = request["transactionDate"], EndDate = request["transactionEndDate"],
                });
                status = "SCHEDULED";
            }
            q.Session.Record(own ? "OWN_ACCOUNT_TRANSFER" : "FAVOURITE_ACCOUNT_TRANSFER", status, reference);
            return new OBFundTransferAck_Resp
            {
                obHeader = bank.Header(request, q.Session.User),
                obTransferDetail = new obTransferData { references = reference, statusCode = status },
                obFundTransferDetail = q.Detail,
                obChargesList = new List<obCharges> { new obCharges { chargeTypes = q.FeeType, chargeCC = q.From.Currency, chargeAmount = Money(q.Fee) } },
            };
        }

        /// <summary>The bank's TT rate of a currency in the local currency: buying (what it pays for
        /// the currency) or selling; 1 for the local currency itself.</summary>
        static decimal Rate(Bank bank, string currency, bool buying)
        {
            if (currency == bank.Data.Transfers.LocalCurrency) return 1m;
            ForexRate rate = bank.Data.Forex.FirstOrDefault(r => r.Currency == currency)
                ?? throw new BankFault(Faults.Refused, "The bank does not deal in " + currency + ".");
            return decimal.Parse(buying ? rate.BuyingTT : rate.SellingTT, Invariant);
        }

        static string Money(decimal amount) => amount.ToString("0.00", Invariant);
    }
}
