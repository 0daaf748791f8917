// The bank's back end's working replacement (stand-in for a server that can't be had): loan
// repayment. PaymentServicesActivity's loan tile asks for the accounts, step one validates a
// repayment (the bank then sends an OTP for it), step two confirms it with that OTP.
using System;
using System.Globalization;
using System.Linq;
using Corp_RabbitMQ;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BankServer
{
    public static class LoanServices
    {
        /// <summary>The queues and service the app takes from its strings.xml.</summary>
        public static string AccountsQueue => QueueNames.AppStrings("getLoanRepayment").FirstOrDefault();
        public static string ConfirmQueue => QueueNames.AppStrings("App_Queue").FirstOrDefault();
        public static string ConfirmDest => QueueNames.AppStrings("SERVICE_LoanRepaymentConfirm").FirstOrDefault();

        /// <summary>PaymentServicesActivity's loan tile: the accounts a repayment may debit and the
        /// loans it may repay. Written as JSON with OBLoanRepayment_Resp's member names: that
        /// class's list setters read the app's hidden resource, so the bank can't fill one.</summary>
        public static object Accounts(Bank bank, Request request)
        {
            Session session = bank.SessionOf(request, Stage.CorporatePassword);
            Company company = bank.CompanyOf(session.User);
            JObject reply = JObject.FromObject(new OBBaseModel { obHeader = bank.Header(request, session.User) },
                JsonSerializer.Create(new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
            reply["debitingLoanAccounts"] = List(company, "SAVINGS", "CURRENT");
            reply["loanPaymentAccounts"] = List(company, "LOAN");
            return reply;
        }

        static JArray List(Company company, params string[] types)
        {
            return JArray.FromObject(company.Accounts.Where(a => types.Contains(a.Type)).Select(a => new OBLoanRepaymentData
            {
                id = a.Number,
                accountNumber = a.Number,
                accountName = a.Name,
                accountType = a.Type,
                accountCurrency = a.Currency,
            }));
        }

        /// <summary>LoanRepaymentStepOneActivity's Next: checks the repayment, keeps it for the
        /// user and sends the user an OTP for it; the reply carries the charges.</summary>
        public static object Validate(Bank bank, Request request)
        {
            Session session = bank.SessionOf(request, Stage.CorporatePassword);
            Company company = bank.CompanyOf(session.User);
            Account from = Own(bank, company, request.Require("fromAccountNumber", "the debiting account"), "SAVINGS", "CURRENT");
            Account loan = Own(bank, company, request.Require("toAccountNumber", "the loan account"), "LOAN");
            var repayment = new PendingRepayment
            {
                From = from,
                Loan = loan,
                Amount = Amount(request),
                Fee = bank.Data.LoanRepaymentFee,
                Otp = Random.Shared.Next(1000000).ToString("D6"),
            };
            if (request["transferCurrencyType"] != from.Currency || loan.Currency != from.Currency)
            {
                throw new BankFault(Faults.Refused, "The repayment must be made in " + loan.Currency + " from an account in " + loan.Currency + ".");
            }
            Check(repayment);
            bank.Repayments[session.User.Id] = repayment;
            Console.WriteLine("[bank] OTP " + repayment.Otp + " sent to " + session.User.Mobile + " for the repayment of loan " + loan.Number);
            return new OBLoanRepaymentValidate_Resp
            {
                obHeader = bank.Header(request, session.User),
                chargesMap = new chargesMapData { BIB_LN_PROCESSING_FEE_CHARGES = repayment.Fee.ToString("#,##0.00", CultureInfo.InvariantCulture) },
            };
        }

        /// <summary>LoanRepaymentStepTwoActivity's Proceed: the OTP (deviceToken) and amount of the
        /// user's validated repayment. Debits the account with the amount and the fee and credits
        /// the loan.</summary>
        public static object Confirm(Bank bank, Request request)
        {
            Session session = bank.SessionOf(request, Stage.CorporatePassword);
            PendingRepayment repayment;
            if (!bank.Repayments.TryGetValue(session.User.Id, out repayment))
            {
                throw new BankFault(Faults.Refused, "No loan repayment is waiting for confirmation.");
            }
            if (request["deviceToken"] != repayment.Otp)
            {
                throw new BankFault(Faults.Refused, "The OTP is wrong.");
            }
            if (Amount(request) != repayment.Amount)
            {
                throw new BankFault(Faults.Refused, "The amount differs from the repayment you validated.");
            }
            Check(repayment);
            bank.Repayments.Remove(session.User.Id);
            string reference = bank.NextReference();
            bank.Post(repayment.From, -repayment.Amount, "Loan repayment " + repayment.Loan.Number, reference);
            if (repayment.Fee > 0)
            {
                bank.Post(repayment.From, -repayment.Fee, "Loan repayment processing fee", reference);
            }
            bank.Post(repayment.Loan, repayment.Amount, "Loan repayment from " + repayment.From.Number, reference);
            session.Record("LOAN_REPAYMENT", "SUCCESS", reference);
            return new OBLoanRepaymentConfirm_Resp
            {
                obHeader = bank.Header(request, session.User),
                obTransactionDetail = new OBTransactionData
                {
                    referenceNumber = reference,
                    transactionCode = "LOAN_REPAYMENT",
                    statusCode = "SUCCESS",
                    accountNumber = repayment.From.Number,
                    accountCurrency = repayment.From.Currency,
                    accountType = repayment.From.Type,
                    toAccountNumber = repayment.Loan.Number,
                    toAccountCurrency = repayment.Loan.Currency,
                    toAccountType = repayment.Loan.Type,
                    toAccountName = repayment.Loan.Name,
                    amount = (double)repayment.Amount,
                    currency = repayment.Loan.Currency,
                    username = session.User.UserName,
                },
            };
        }

        /// <summary>An account of the user's company, of one of these types.</summary>
        static Account Own(Bank bank, Company company, string number, params string[] types)
        {
            var (owner, account) = bank.FindAccount(number);
            if (owner != company || !types.Contains(account.Type))
            {
                throw new BankFault(Faults.Refused, "Account " + number + " is not one of your company's " + string.Join(" or ", types).ToLowerInvariant() + " accounts.");
            }
            return account;
        }

        /// <summary>The amount as the app formats it ("150,000.00").</summary>
        static decimal Amount(Request request)
        {
            decimal amount;
            if (!decimal.TryParse(request.Require("transferAmount", "the amount").Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out amount) || amount <= 0)
            {
                throw new BankFault(Faults.Refused, "Please enter an amount greater than zero.");
            }
            return amount;
        }

        static void Check(PendingRepayment r)
        {
            if (r.Amount > r.Loan.Outstanding)
            {
                throw new BankFault(Faults.Refused, "The amount is more than the loan's outstanding balance of " + r.Loan.Currency + " " + r.Loan.Outstanding.ToString("#,##0.00", CultureInfo.InvariantCulture) + ".");
            }
            if (r.Amount + r.Fee > r.From.Available)
            {
                throw new BankFault(Faults.Refused, "The available balance of account " + r.From.Number + " is not enough for the repayment and its fee.");
            }
        }
    }
}
