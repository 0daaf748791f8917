/*
 * Turns one grouped-task record, read from JSON, into display sections keyed by readable labels.
 * Newtonsoft.Json fills the private members marked with JsonProperty, because that attribute makes
 * Json.NET read non-public members. Private label properties then pair raw amounts with a currency
 * through MFormatter. Each public dictionary property checks one or two gate members; when they
 * are set, it adds a fixed list of label/value pairs and passes them through removeNullItem so
 * rows with a null value disappear, and otherwise it returns null. The public setters are empty,
 * so sections are rebuilt from the raw members on every read and never stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Corp_RabbitMQ
{
    /// <summary>
    /// Every member holds a string: amounts, dates and rates stay as received text and are never
    /// parsed here, so any reshaping of them is left to MFormatter.
    /// </summary>
    public class OBGroupTaskCellData
    {
        /// <summary>
        /// Parameterless so Json.NET can create the object before filling the private members;
        /// nothing is initialised, so every member is null until the JSON supplies it.
        /// </summary>
        public OBGroupTaskCellData()
        {
        }

        /// <summary>
        /// Builds a new dictionary with only the entries whose value is not null and leaves the
        /// argument unchanged. Empty strings are kept, so only null drops a row: {Name: "A", Agent:
        /// null} becomes {Name: "A"}. A null argument would make Where throw ArgumentNullException,
        /// but every caller passes a freshly built dictionary.
        /// </summary>
        public Dictionary<string, string> removeNullItem(Dictionary<string, string> dictionary)
        {
            return dictionary.Where(x => x.Value != null).ToDictionary(x => x.Key, x => x.Value);
        }


        /// <summary>
        /// Built only when a beneficiary name is present. ID, resident status, the three address
        /// lines and agent are optional and are simply omitted when null. The empty setter discards
        /// anything assigned.
        /// </summary>
        public Dictionary<string, string> Beneficiary_Info
        {
            set { }
            get
            {
                if (Bene_Name1 != null)
                {
                    // Keys within a section are distinct literals, which Dictionary.Add requires;
                    // repeating one would throw ArgumentException each time the section is read.
                    var d = new System.Collections.Generic.Dictionary<string, string>();
                    d.Add("Beneficiary Account Name", Bene_Name1);
                    d.Add("ID No", Bene_Id1);
                    d.Add("Resident Status", residentStatus);
                    d.Add("Address 1", Bene_Address1);
                    d.Add("Address 2", Bene_Address2);
                    d.Add("Address 3", Bene_Address3);
                    d.Add("Agent", agent);

                    return removeNullItem(d);
                }
                else { return null; }
            }

        }


        /// <summary>
        /// Gated on the bank name alone, so a record with country, SWIFT or intermediary data but
        /// no bank name yields null and all of those values are dropped.
        /// </summary>
        public Dictionary<string, string> Beneficiary_Bank_Info
        {
            set { }
            get
            {
                if (Bene_Bank_Name1 != null)
                {
                    var d = new System.Collections.Generic.Dictionary<string, string>();

                    d.Add("Country", Bene_Bank_Country1);
                    d.Add("Type", Bene_Bank_Type1);
                    d.Add("Type No", Bene_Bank_Type_No1);
                    d.Add("Name", Bene_Bank_Name1);
                    d.Add("SWIFT/BIC", Bene_Bank_Swift1);
                    d.Add("Code/Sort", Bene_Bank_Code_Sort1);
                    d.Add("Branch", Bene_Bank_Branch1);
                    d.Add("Address", Bene_Bank_Address1);
                    d.Add("City", Bene_Bank_City1);
                    d.Add("Intermediary Country", Intermediary_Bank_Country1);
                    d.Add("Intermediary Bank", Intermediary_Bank_Name1);
                    d.Add("Intermediary Swift", Intermediary_Bank_Swift1);

                    return removeNullItem(d);
                }
                else { return null; }
            }

        }

        /// <summary>
        /// Requires both a source account number and a total remittance amount; if either is null
        /// the section is null. Most amount rows are labelled with the source account currency,
        /// while Total Remittance uses remitCcy and Total Cost uses totalDebitAmountCcy.
        /// </summary>
        public Dictionary<string, string> Transfer_Details
        {
            set { }
            get
            {
                if (From != null)
                {
                    if (Total_Remit_Amount1 != null)
                    {
                        var d = new System.Collections.Generic.Dictionary<string, string>();
                        // String concatenation never yields null, so this From row survives
                        // removeNullItem even when the currency or account number is missing.
                        d.Add("From", From_Account_Number_Currency_Space);
                        d.Add("Cashier Order", Cashier_Order_Amount1);
                        d.Add("IB/EFT Fee", IB_Fee1);
                        d.Add("Fixed", Fixed1);
                        d.Add("Cable", Cable1);
                        d.Add("Stamp", Stamp1);
                        d.Add("Demand Draft", Demand_Draft_Amount1_label);
                        // Recurring_Label gives null for any flag other than PRE or STM, which
                        // removes this row.
                        d.Add("Recurring", Recurring_Label);
                        d.Add("Transfer On", Transfer_On1);
                        d.Add("Conversion Amount", Transfer_Amount_label);
                        d.Add("Exchange Rate", Exchange_Rate_Label);
                        d.Add("Equivalent", Equivalent1_label);
                        d.Add("Total Cost", Total_Debit_Amount_Label);
                        d.Add("Total Remittance", Total_Remit_Amount_Label);
                        d.Add("Collection Method", collectionMethod);
                        d.Add("Collector Name", collectorName);
                        d.Add("Collector ID No", collectorIDNo);
                        return removeNullItem(d);
                    }

                }
                return null;
            }
        }

        /// <summary>
        /// Needs both a source and a destination account number. Remarks is passed raw, so a null
        /// remark drops that row here.
        /// </summary>
        public Dictionary<string, string> Fund_Transfer_Details
        {
            set { }
            get
            {
                if (From != null)
                {
                    if (To_Account_Number != null)
                    {
                        var d = new System.Collections.Generic.Dictionary<string, string>();

                        d.Add("To", To_Account_Number_Currency_Space);
                        d.Add("From", From_Account_Number_Currency_Space);
                        d.Add("Recurring", Recurring_Label);
                        d.Add("Transfer Option", Transfer_Option);
                        d.Add("Conversion Amount", Transfer_Amount_label);
                        d.Add("Remarks", remark);
                        d.Add("Total Cost", Total_Debit_Amount_Label);
                        // FT Fee shows the total credit amount labelled with its own currency
                        // member, totalCreditAmountCC.
                        d.Add("FT Fee", Total_Credit_Amount1_label);

                        return removeNullItem(d);
                    }

                }
                return null;
            }
        }

        /// <summary>
        /// Produced only when both a remark and a charge bearer are non-null; an empty remark still
        /// passes because the test is against null, not emptiness. Purpose, payment details and the
        /// four narrative lines are optional.
        /// </summary>
        public Dictionary<string, string> Payment_Details
        {
            set { }
            get
            {
                if (remark != null)
                {
                    if (chargeByBorne != null)
                    {
                        var d = new System.Collections.Generic.Dictionary<string, string>();

                        d.Add("Remarks", remark);
                        d.Add("Charge By", chargeByBorne);
                        d.Add("Purpose", purpose);
                        d.Add("Payment Details", paymentDetails1);
                        d.Add("Narrative 1", narrative1);
                        d.Add("Narrative 2", narrative2);
                        d.Add("Narrative 3", narrative3);
                        d.Add("Narrative 4", narrative4);

                        return removeNullItem(d);
                    }

                }
                return null;
            }
        }


		/// <summary>
		/// Summary of an uploaded file, gated on its file name. Counts, totals and dates are shown
		/// as received text; only the payroll month is reshaped, from the separate month and year
		/// members, and the exchange rate goes through the same label formatting as the transfer
		/// sections.
		/// </summary>
		public Dictionary<string, string> View_Upload_File
		{
			set { }
			get
			{
				if (fileName != null )
				{
					var d = new System.Collections.Generic.Dictionary<string, string>();

					d.Add("File Name", fileName);
					d.Add("Total Record", totalRecord);
					d.Add("Total Amount", totalAmount);
                    d.Add("Payroll Month", PayrollMonth);
                    d.Add("Peyment Date", transferDate);
					d.Add("Exchange Rate", Exchange_Rate_Label);
					d.Add("Description", description);
					d.Add("Status", uploadFileDetailStatus);
					d.Add("Upload Date", uploadDate);

					return removeNullItem(d);


				}
				return null;
			}
		}





		/// <summary>
		/// Gated on the payee service code. Amount is the debit figure in the debit currency and
		/// Pay Amount the credit figure in the credit currency, while Total Amount is the raw
		/// totalAmount with no currency, unlike Loan_Repayment, which shows the labelled total.
		/// </summary>
		public Dictionary<string, string> Bill_Payment_Details
        {
            set { }
            get
            {
                if (Payee_Service_Code1 != null)
                {
                    var d = new System.Collections.Generic.Dictionary<string, string>();
                    d.Add("From Acc No", From_Account_Number_Currency_Space);
                    d.Add("Amount", Debit_Amount_Label);
                    d.Add("Pay Amount", Credit_Amount_Label);
                    d.Add("Transfer On", Transfer_On1);
                    d.Add("Payee Service Code", Payee_Service_Code1);
					d.Add("Payee Name",Payee_Name);
                    d.Add("Reference 1", Reference1);
                    d.Add("Total Amount", totalAmount);
                    return removeNullItem(d);


                }
                return null;
            }
        }

		//AutoPay---------------------------------
		public Dictionary<string, string> Auto_Bill_Payment_Details
		{
			set { }
			// Gated on the bill payment type code, although only the readable type name is
			// displayed. It reads the auto-payment members fromAccountNo and fromAccountCurrency
			// rather than From and From_Account_Currency, and shows the account number without
			// MFormatter formatting.
			get
			{

				if (billPymntTranxTypeCode != null )
				{
					var d = new System.Collections.Generic.Dictionary<string, string>();
					d.Add("From Acc No", fromAccountNo);
					d.Add("Bill Payment Tranx Type", billPymntTranxType);
					// Concatenation never gives null: with both parts missing the value is a
					// single space, so Pay Amount is always present once the section is built.
					d.Add("Pay Amount", fromAccountCurrency + " " + payAmount);
					// A fixed N/A literal, so this row is never removed.
					d.Add("Payee Name", "N/A");
					d.Add("Start Date", paymentDate);
					d.Add("Next Payment Date", paymentNextDate);
					d.Add("End Date", paymentEndDate);
					d.Add("Remarks", remark);
					return removeNullItem(d);

				}

				return null;

			}
		}
        /// <summary>
        /// Shares its gate with Placement_Details, so both sections appear exactly when productName
        /// is non-null; neither can be shown without the other.
        /// </summary>
        public Dictionary<string, string> TD_Product_Details
        {
            set { }
            get
            {
                if (productName != null)
                {
                    var d = new Dictionary<string, string>();

                    d.Add("Product Name", productName);
                    d.Add("Currency", productCurrency);
                    d.Add("Tenure(Month)", tenure);

                    return removeNullItem(d);
                }
                return null;
            }
        }
        /// <summary>
        /// Gated on timeDepositGroup, whose value is shown under Placement Amount. Rows filled with
        /// the literal N/A are always kept. The time deposit and total withdraw amounts are
        /// labelled with a fixed MYR currency, and the other values are raw text.
        /// </summary>
        public Dictionary<string, string> Time_Deposit_Details
        {
            set { }
            get
            {
                if (timeDepositGroup != null)
                {
                    var d = new Dictionary<string, string>();

                    d.Add("Placement Amount", timeDepositGroup);
                    d.Add("Time Deposit Amount", timeDepositAmount_label);
                    d.Add("Withdraw Type", withdrawType);
                    d.Add("Withdraw Indicative Amount Date", "N/A");
                    d.Add("Withdraw Reason", withdrawReason);
                    d.Add("Principal Amount", principalAmount1);
                    d.Add("Tenure(Month)", tenure);
                    d.Add("Principal Amount Currency", "N/A");
                    d.Add("Date of Instruction Upon Maturity", matureDate);
                    d.Add("Indicative Nett Profit Rate", indicativeNettProfitRate);
                    d.Add("Indicative Nett Profit Rate Currency", "N/A");
                    d.Add("Admin Fee", adminFee);
                    d.Add("Nett Settlement Amount", netSettlementAmount);
                    d.Add("Interbank Transfer Charges", interbankCharges);
                    d.Add("Total Withdraw Amount", totalWithdrawAmountLabel);
                    d.Add("Profit Disposition", profitDisposition);
                    d.Add("Instruction Upon Maturity", instructionUponMaturity);

                    return removeNullItem(d);
                }
                return null;
            }
        }
        /// <summary>
        /// Each amount row takes its currency from a different member: Principal Amount from
        /// principalCurrency, Exchange Rate and Equivalent Amount from fromAccCcy, and Total Cost
        /// from totalDebitAmountCcy.
        /// </summary>
        public Dictionary<string, string> Placement_Details
        {
            set { }
            get
            {
                if (productName != null)
                {
                    var d = new Dictionary<string, string>();

                    d.Add("Fund Debited Account", From_Account_Number_Currency_Space);
                    d.Add("Principal Amount", principalAmount1_label);
                    d.Add("Exchange Rate", Exchange_Rate_Label);
                    d.Add("Equivalent Amount", Equivalent1_label);
                    d.Add("Total Cost", Total_Debit_Amount_Label);
                    d.Add("Profit Disposition", profitDisposition);
                    d.Add("Instruction Upon Maturity", instructionUponMaturity);

                    return removeNullItem(d);
                }
                return null;
            }
        }

        //AutoFtundTransfer----------------------------------
        public Dictionary<string, string> Auto_Fund_Transfer
        {
            set { }
            // Gated on the start date only. Both account rows are concatenations and the two
            // balance rows are fixed N/A, so a built section always holds at least five rows, and
            // only End Date can drop out.
            get
            {
                if (startTransactionDate != null)
                {
                    var d = new System.Collections.Generic.Dictionary<string, string>();

                    d.Add("From Acc No", From_Account_Number_Currency_Space);
                    d.Add("To Acc No", To_Account_Number_Currency_Space);
                    d.Add("From Current Account Balance", "N/A");
                    d.Add("To Current Account Balance", "N/A");
                    d.Add("Start Date", startTransactionDate);
                    d.Add("End Date", endTransactionDate);
                    return removeNullItem(d);


                }
                return null;
            }
        }

        /// <summary>
        /// Gated on the formatted total rather than on totalAmount itself, so whether the section
        /// appears depends on what MFormatter.CurrencyFormatLabel returns for the total and its
        /// currency. Amount shows the debit amount with the debit currency.
        /// </summary>
        public Dictionary<string, string> Loan_Repayment
        {
            get
            {
                if (totalAmount_label != null)
                {
                    var d = new Dictionary<string, string>();

                    d.Add("To Acc No", To_Account_Number_Currency_Space);
                    d.Add("From Acc No", From_Account_Number_Currency_Space);
                    d.Add("Total Amount", totalAmount_label);
                    d.Add("Amount", Debit_Amount_Label);
                    d.Add("Payment Type", "N/A");
                    d.Add("Transfer On", Transfer_On1);

                    return removeNullItem(d);
                }
                return null;
            }
            set { }
        }

        /// <summary>
        /// Uses String.IsNullOrEmpty, so an empty collection branch also suppresses the section,
        /// unlike the null-only checks elsewhere. From here is the raw account number, with no
        /// currency prefix or MFormatter formatting.
        /// </summary>
        public Dictionary<string, string> Cheque_Book_Request
        {
            get
            {
                if (!String.IsNullOrEmpty(chequeBookCollectionBranch))
                {
                    var d = new Dictionary<string, string>();

                    d.Add("From", From);
                    d.Add("Cheque Number", chequeBookNumber);
                    d.Add("Collection Branch", chequeBookCollectionBranch);
                    // A null or empty remark becomes "-", so Remarks is always present in this
                    // section and in Stop_Cheque_Payment.
                    d.Add("Remarks", String.IsNullOrEmpty(remark) ? "-" : remark);
                    d.Add("Cheque Book Charges", chequeBookCharges);

                    return removeNullItem(d);
                }
                return null;
            }
            set { }
        }

        /// <summary>
        /// Built only when a non-empty stop reason exists, so the Reason row is always kept. It
        /// shows chequeBookCharges, the same member that Cheque_Book_Request displays.
        /// </summary>
        public Dictionary<string, string> Stop_Cheque_Payment
        {
            get
            {
                if (!String.IsNullOrEmpty(stopChequeReason))
                {
                    var d = new Dictionary<string, string>();

                    d.Add("From", From);
                    d.Add("Reason", stopChequeReason);
                    d.Add("Cheque Book Charges", chequeBookCharges);
                    d.Add("Remarks", String.IsNullOrEmpty(remark) ? "-" : remark);

                    return removeNullItem(d);
                }
                return null;
            }
            set { }
        }

		/// <summary>
		/// Has only a getter, unlike the other sections, so code that assigns it does not compile.
		/// It shares the From gate with Transfer_Details and Fund_Transfer_Details, so a record
		/// with a source account can produce this section as well. Total Cost shows the debit
		/// amount in the debit currency.
		/// </summary>
		public Dictionary<string, string> TopUp_Service
		{
			get
			{
				if (From != null)
				{
					var d = new System.Collections.Generic.Dictionary<string, string>();
					d.Add("From Acc No", From);
					d.Add("Top Up Amount", topUpAmount1_label);
					d.Add("Total Cost", Debit_Amount_Label);
					d.Add("Remarks", remark);
					d.Add("Reference 1", Reference1);
					return removeNullItem(d);


				}
				return null;
			}
		}

        /// <summary>
        /// Currency of the source account. Many label properties below pair their amount with it,
        /// so it decides the currency shown for most transfer, fee and placement figures.
        /// </summary>
        [JsonProperty(PropertyName = "fromAccCcy")]
        string From_Account_Currency { get; set; }

        /// <summary>
        /// Source account number. Several sections test it for null to decide whether they appear,
        /// and the cheque and top-up sections show it unformatted.
        /// </summary>
        [JsonProperty(PropertyName = "fromAccNum")]
        string From { get; set; }

        [JsonProperty(PropertyName = "subCategory")]
        string subCategory { get; set; }

        /// <summary>
        /// Currency, one space, then the number passed through MFormatter.AccountFormat14digit.
        /// With currency USD the value starts "USD " followed by the formatted number. Because + on
        /// strings treats null as empty, a missing currency gives a leading space, and the result
        /// is never null.
        /// </summary>
        string From_Account_Number_Currency_Space
        {
            get
            {
                return From_Account_Currency + " " + MFormatter.AccountFormat14digit(From);
            }
            set { }
        }

        [JsonProperty(PropertyName = "toAccNum")]
        string To_Account_Number { get; set; }

        [JsonProperty(PropertyName = "toAccCcy")]
        string To_Account_Currency { get; set; }

        /// <summary>
        /// Same pattern for the destination account, used by the fund transfer, auto fund transfer
        /// and loan repayment sections.
        /// </summary>
        string To_Account_Number_Currency_Space
        {
            get
            {
                return To_Account_Currency + " " + MFormatter.AccountFormat14digit(To_Account_Number);
            }
            set { }
        }

        [JsonProperty(PropertyName = "transactionOption")]
        string Transfer_Option { get; set; }

        /// <summary>
        /// A field rather than a property, but Json.NET still fills it because of the attribute;
        /// sections read it only through Recurring_Label.
        /// </summary>
        [JsonProperty(PropertyName = "recurringFlag")]
        string recurringFlag;

        /// <summary>
        /// Maps PRE to PR and STM to TM. Any other value, including null or different casing
        /// (string == is ordinal), gives null, which drops the Recurring row. The setter stores the
        /// raw flag, so assigning "PRE" makes the getter return "PR".
        /// </summary>
        string Recurring_Label
        {
            get
            {
                if (recurringFlag == "PRE")
                {
                    return "PR";
                }
                else if (recurringFlag == "STM")
                {
                    return "TM";
                }
                return null;
            }
            set { recurringFlag = value; }
        }

        /// <summary>
        /// Used by several sections: Payment_Details requires it, Fund_Transfer_Details,
        /// Auto_Bill_Payment_Details and TopUp_Service show it raw, and the cheque sections
        /// substitute "-" for null or empty.
        /// </summary>
        [JsonProperty(PropertyName = "remark")]
        string remark { get; set; }

        //date section
        [JsonProperty(PropertyName = "firstTrfDt")]
        string firstTransferDate;

        /// <summary>
        /// Read-only view of firstTransferDate; the empty setter discards assignments, so only the
        /// field itself holds the date.
        /// </summary>
        string First_Transfer_Date
        {
            get
            {
                return firstTransferDate;
            }
            set { }
        }

        [JsonProperty(PropertyName = "debitAmt")]
        string Debit_Amount1 { get; set; }

        [JsonProperty(PropertyName = "debitCcy")]
        string Debit_Currency { get; set; }

        /// <summary>
        /// Pairs the debit amount with the debit currency. It feeds Amount in bill payment and loan
        /// repayment, and Total Cost in the top-up section.
        /// </summary>
        private string Debit_Amount_Label
        {
            get
            {
                return MFormatter.CurrencyFormatLabel(Debit_Currency, Debit_Amount1);
            }
            set { }
        }

        [JsonProperty(PropertyName = "ttlDbtAmt")]
        string Total_Debit_Amount1 { get; set; }

        string Total_Debit_Amount1_label
        {
            get
            {
                return MFormatter.CurrencyFormatLabel(Debit_Currency, Total_Debit_Amount1);
            }
            set { }
        }

        [JsonProperty(PropertyName = "crdtAmt")]
        string Credit_Amount1 { get; set; }

        [JsonProperty(PropertyName = "crdtCcy")]
        string Credit_Currency { get; set; }

        private string Credit_Amount_Label
        {
            get
            {
                return MFormatter.CurrencyFormatLabel(Credit_Currency, Credit_Amount1);
            }
            set { }
        }

        [JsonProperty(PropertyName = "totalCreditAmount")]
        string Total_Credit_Amount1 { get; set; }

        [JsonProperty(PropertyName = "totalCreditAmountCC")]
        string Credit_Currency1 { get; set; }

        /// <summary>
        /// Labels the credit total with totalCreditAmountCC rather than crdtCcy.
        /// </summary>
        string Total_Credit_Amount1_label
        {
            get
            {
                return MFormatter.CurrencyFormatLabel(Credit_Currency1, Total_Credit_Amount1);
            }
            set { }
        }

        [JsonProperty(PropertyName = "crdtCardNum")]
        string Credit_Card_Number1 { get; set; }

        [JsonProperty(PropertyName = "crdtCardType")]
        string Credit_Card_Type1 { get; set; }

        [JsonProperty(PropertyName = "transferAmt")]
        string Transfer_Amount1 { get; set; }

        [JsonProperty(PropertyName = "transferCcy")]
        string Transfer_Currency { get; set; }

        /// <summary>
        /// Pairs the transfer amount with the source account currency and fills Conversion Amount
        /// in both transfer sections.
        /// </summary>
        string Transfer_Amount_label
        {
            get
            {
                return MFormatter.CurrencyFormatLabel(From_Account_Currency, Transfer_Amount1);
            }
            set { }
        }

        [JsonProperty(PropertyName = "baseAmt")]
        string Base_Amount1 { get; set; }

        [JsonProperty(PropertyName = "baseCcy")]
        string Base_Currency { get; set; }

        string Base_Amount_label
        {
            get
            {
                return MFormatter.CurrencyFormatLabel(Base_Currency, Base_Amount1);
            }
            set { }
        }

        [JsonProperty(PropertyName = "chargesInDbtCcy")]
        string Charges_In_Debit1 { get; set; }

        string Charges_In_Debit_label
        {
            get
            {
                return MFormatter.CurrencyFormatLabel(Debit_Currency, Charges_In_Debit1);
            }
            set { }
        }

        [JsonProperty(PropertyName = "fromAccType")]
        string From_Acc_Type1 { get; set; }

        string From_Acc_Type_Label
        {
            get
            {
                return From_Acc_Type1;
            }
            set { }
        }

        [JsonProperty(PropertyName = "transferOn")]
        string Transfer_On1 { get; set; }

        [JsonProperty(PropertyName = "exchangeRate")]
        string Exchange_Rate1 { get; set; }

        /// <summary>
        /// The rate goes through the same currency label formatter as the amounts, with the source
        /// account currency. It feeds Exchange Rate in the transfer, upload and placement sections.
        /// </summary>
        string Exchange_Rate_Label
        {
            get
            {
                return MFormatter.CurrencyFormatLabel(From_Account_Currency, Exchange_Rate1);
            }
            set { }
        }

        /// <summary>
        /// Passes both the source and the destination currency with the rate to
        /// MFormatter.ExchangeRate, whereas Exchange_Rate_Label passes only the source currency.
        /// </summary>
        string Exchange_Rate_exchange
        {
            get
            {
                return MFormatter.ExchangeRate(From_Account_Currency, To_Account_Currency, Exchange_Rate1);
            }
            set { }
        }

        /// <summary>
        /// A separate JSON member from ttlDbtAmt. The Total Cost rows read this one through
        /// Total_Debit_Amount_Label, paired with totalDebitAmountCcy.
        /// </summary>
        [JsonProperty(PropertyName = "totalDebitAmount")]
        string Total_Debit_Amount2 { get; set; }

        [JsonProperty(PropertyName = "totalDebitAmountCcy")]
        string Debit_Currency1 { get; set; }

        string Total_Debit_Amount_Label
        {
            get
            {
                return MFormatter.CurrencyFormatLabel(Debit_Currency1, Total_Debit_Amount2);
            }
            set { }
        }

        [JsonProperty(PropertyName = "totalRemitAmount")]
        string Total_Remit_Amount1 { get; set; }

        [JsonProperty(PropertyName = "remitCcy")]
        string Remit_Currency { get; set; }

        /// <summary>
        /// Labelled with remitCcy. The raw Total_Remit_Amount1 is also the second gate of
        /// Transfer_Details, so that section needs the amount present, not only its currency.
        /// </summary>
        string Total_Remit_Amount_Label
        {
            get
            {
                return MFormatter.CurrencyFormatLabel(Remit_Currency, Total_Remit_Amount1);
            }
            set { }
        }

        [JsonProperty(PropertyName = "beneName")]
        string Bene_Name1 { get; set; }

        string Bene_Name_Label
        {
            get
            {
                return Bene_Name1;
            }
            set { }
        }

        [JsonProperty(PropertyName = "beneID")]
        string Bene_Id1 { get; set; }

        string Bene_Id_Label
        {
            get
            {
                return Bene_Id1;
            }
            set { }
        }

        [JsonProperty(PropertyName = "beneAddress1")]
        string Bene_Address1 { get; set; }

        [JsonProperty(PropertyName = "beneAddress2")]
        string Bene_Address2 { get; set; }

        [JsonProperty(PropertyName = "beneAddress3")]
        string Bene_Address3 { get; set; }

        [JsonProperty(PropertyName = "beneBankCountry")]
        string Bene_Bank_Country1 { get; set; }

        [JsonProperty(PropertyName = "beneBankType")]
        string Bene_Bank_Type1 { get; set; }

        [JsonProperty(PropertyName = "beneBankTypeNo")]
        string Bene_Bank_Type_No1 { get; set; }

        [JsonProperty(PropertyName = "beneBankName")]
        string Bene_Bank_Name1 { get; set; }

        [JsonProperty(PropertyName = "beneBankSwiftbic")]
        string Bene_Bank_Swift1 { get; set; }

        [JsonProperty(PropertyName = "beneBankCodeSort")]
        string Bene_Bank_Code_Sort1 { get; set; }

        [JsonProperty(PropertyName = "beneBankBranch")]
        string Bene_Bank_Branch1 { get; set; }

        [JsonProperty(PropertyName = "beneBankAddr")]
        string Bene_Bank_Address1 { get; set; }

        [JsonProperty(PropertyName = "beneBankCity")]
        string Bene_Bank_City1 { get; set; }

        [JsonProperty(PropertyName = "intermediaryBankCountry")]
        string Intermediary_Bank_Country1 { get; set; }

        [JsonProperty(PropertyName = "intermediaryBankName")]
        string Intermediary_Bank_Name1 { get; set; }

        [JsonProperty(PropertyName = "intermediaryBankSwiftbic")]
        string Intermediary_Bank_Swift1 { get; set; }

        [JsonProperty(PropertyName = "payeeServiceCode")]
        string Payee_Service_Code1 { get; set; }

        [JsonProperty(PropertyName = "payeeName")]
        string Payee_Name { get; set; }

        [JsonProperty(PropertyName = "reference1")]
        string Reference1 { get; set; }


        [JsonProperty(PropertyName = "fileName")]
        string fileName { get; set; }

        [JsonProperty(PropertyName = "totalRecord")]
        string totalRecord { get; set; }

        [JsonProperty(PropertyName = "totalAmount")]
        string totalAmount { get; set; }

        [JsonProperty(PropertyName = "totalAmountCurrency")]
        string totalAmountCurrency { get; set; }

        /// <summary>
        /// Combines the uploaded total with its currency. Loan_Repayment both gates on and displays
        /// this result, while View_Upload_File and Bill_Payment_Details show totalAmount without
        /// it.
        /// </summary>
        string totalAmount_label
        {
            get
            {
                return MFormatter.CurrencyFormatLabel(totalAmountCurrency, totalAmount);
            }
            set { }
        }

        [JsonProperty(PropertyName = "payrollMonth")]
        string payrollMonth { get; set; }

        [JsonProperty(PropertyName = "payrollYear")]
        string payrollYear { get; set; }

        /// <summary>
        /// Merges the separate month and year members into one value for the upload section. It
        /// differs from the payrollMonth member only by the case of its first letter, which C#
        /// treats as a different name.
        /// </summary>
        string PayrollMonth
        {
            get
            {
                return MFormatter.PayrollMY(payrollMonth, payrollYear);
            }
            set { }
        }

        [JsonProperty(PropertyName = "transferDate")]
        string transferDate { get; set; }

        [JsonProperty(PropertyName = "uploadFileDetailStatus")]
        string uploadFileDetailStatus { get; set; }

        [JsonProperty(PropertyName = "description")]
        string description { get; set; }

        [JsonProperty(PropertyName = "uploadDate")]
        string uploadDate { get; set; }

        [JsonProperty(PropertyName = "demandDraftAmount")]
        string Demand_Draft_Amount1 { get; set; }

        /// <summary>
        /// Labelled with the source account currency and shown as Demand Draft in Transfer_Details.
        /// </summary>
        private string Demand_Draft_Amount1_label
        {
            get
            {
                return MFormatter.CurrencyFormatLabel(From_Account_Currency, Demand_Draft_Amount1);
            }
            set { }
        }

        [JsonProperty(PropertyName = "equivalent")]
        string Equivalent1 { get; set; }

        /// <summary>
        /// Also labelled with the source account currency. It serves Equivalent in Transfer_Details
        /// and Equivalent Amount in Placement_Details.
        /// </summary>
        string Equivalent1_label
        {
            get
            {
                return MFormatter.CurrencyFormatLabel(From_Account_Currency, Equivalent1);
            }
            set { }
        }

        [JsonProperty(PropertyName = "collectionMethod")]
        string collectionMethod { get; set; }

        [JsonProperty(PropertyName = "collectorName")]
        string collectorName { get; set; }

        [JsonProperty(PropertyName = "collectorIDNo")]
        string collectorIDNo { get; set; }

        [JsonProperty(PropertyName = "residentStatus")]
        string residentStatus { get; set; }


        [JsonProperty(PropertyName = "cashierOrderAmount")]
        string cashierOrderAmount1 { get; set; }

        /// <summary>
        /// This label and the four charge labels below (IB_Fee1, Fixed1, Cable1, Stamp1) all take
        /// their currency from fromAccCcy, so every fee row in Transfer_Details depends on that one
        /// member.
        /// </summary>
        string Cashier_Order_Amount1
        {
            get
            {
                return MFormatter.CurrencyFormatLabel(From_Account_Currency, cashierOrderAmount1);
            }
            set { }
        }

        [JsonProperty(PropertyName = "internetBankingFee")]
        string internetBankingFee1 { get; set; }

        string IB_Fee1
        {
            get
            {
                return MFormatter.CurrencyFormatLabel(From_Account_Currency, internetBankingFee1);
            }
            set { }
        }

        [JsonProperty(PropertyName = "fixedCharges")]
        string fixedCharges1 { get; set; }

        string Fixed1
        {
            get
            {
                return MFormatter.CurrencyFormatLabel(From_Account_Currency, fixedCharges1);
            }
            set { }
        }

        [JsonProperty(PropertyName = "cableCharges")]
        string cableCharges1 { get; set; }

        string Cable1
        {
            get
            {
                return MFormatter.CurrencyFormatLabel(From_Account_Currency, cableCharges1);
            }
            set { }
        }

        [JsonProperty(PropertyName = "stampDuty")]
        string stampDuty1 { get; set; }

        string Stamp1
        {
            get
            {
                return MFormatter.CurrencyFormatLabel(From_Account_Currency, stampDuty1);
            }
            set { }
        }

        [JsonProperty(PropertyName = "productName")]
        string productName { get; set; }

        [JsonProperty(PropertyName = "productCurrency")]
        string productCurrency { get; set; }

        /// <summary>
        /// Shown under the same Tenure(Month) key in both TD_Product_Details and
        /// Time_Deposit_Details.
        /// </summary>
        [JsonProperty(PropertyName = "tenure")]
        string tenure { get; set; }

        [JsonProperty(PropertyName = "principalCurrency")]
        string principalCurrency { get; set; }

        [JsonProperty(PropertyName = "principalAmount")]
        string principalAmount1 { get; set; }

        /// <summary>
        /// Pairs the principal amount with principalCurrency for Placement_Details.
        /// Time_Deposit_Details shows principalAmount1 raw instead.
        /// </summary>
        private string principalAmount1_label
        {
            get
            {
                return MFormatter.CurrencyFormatLabel(principalCurrency, principalAmount1);
            }
            set { }
        }

        [JsonProperty(PropertyName = "profitDisposition")]
        string profitDisposition { get; set; }

        [JsonProperty(PropertyName = "instructionUponMaturity")]
        string instructionUponMaturity { get; set; }

        [JsonProperty(PropertyName = "startTransactionDate")]
        string startTransactionDate { get; set; }

        [JsonProperty(PropertyName = "endTransactionDate")]
        string endTransactionDate { get; set; }

        /// <summary>
        /// Gate for Time_Deposit_Details and also the value of its Placement Amount row.
        /// </summary>
        [JsonProperty(PropertyName = "timeDepositGroup")]
        string timeDepositGroup { get; set; }

        [JsonProperty(PropertyName = "timeDepositAmount")]
        string timeDepositAmount1 { get; set; }

        /// <summary>
        /// Always labels with MYR, whatever currency the JSON carries; totalWithdrawAmountLabel
        /// below does the same.
        /// </summary>
        private string timeDepositAmount_label
        {
            get
            {
                return MFormatter.CurrencyFormatLabel("MYR", timeDepositAmount1);
            }
            set { }
        }

        [JsonProperty(PropertyName = "withdrawType")]
        string withdrawType { get; set; }

        [JsonProperty(PropertyName = "withdrawReason")]
        string withdrawReason { get; set; }

        [JsonProperty(PropertyName = "matureDate")]
        string matureDate { get; set; }

        [JsonProperty(PropertyName = "indicativeNettProfitRate")]
        string indicativeNettProfitRate { get; set; }

        [JsonProperty(PropertyName = "adminFee")]
        string adminFee { get; set; }

        [JsonProperty(PropertyName = "netSettlementAmount")]
        string netSettlementAmount { get; set; }

        [JsonProperty(PropertyName = "interbankCharges")]
        string interbankCharges { get; set; }

        [JsonProperty(PropertyName = "totalWithdrawAmount")]
        string totalWithdrawAmount1 { get; set; }

        private string totalWithdrawAmountLabel
        {
            get
            {
                return MFormatter.CurrencyFormatLabel("MYR", totalWithdrawAmount1);
            }
            set { }
        }

        [JsonProperty(PropertyName = "chargeByBorne")]
        string chargeByBorne { get; set; }

        [JsonProperty(PropertyName = "purpose")]
        string purpose { get; set; }

        [JsonProperty(PropertyName = "paymentDetails")]
        string paymentDetails1 { get; set; }

        [JsonProperty(PropertyName = "narrative1")]
        string narrative1 { get; set; }

        [JsonProperty(PropertyName = "narrative2")]
        string narrative2 { get; set; }

        [JsonProperty(PropertyName = "narrative3")]
        string narrative3 { get; set; }

        [JsonProperty(PropertyName = "narrative4")]
        string narrative4 { get; set; }

        [JsonProperty(PropertyName = "agent")]
        string agent { get; set; }

        [JsonProperty(PropertyName = "chequeBookNumber")]
        string chequeBookNumber { get; set; }

        [JsonProperty(PropertyName = "chequeBookCharges")]
        string chequeBookCharges { get; set; }

        /// <summary>
        /// Gate for Cheque_Book_Request, checked with String.IsNullOrEmpty, so an empty string
        /// counts as absent.
        /// </summary>
        [JsonProperty(PropertyName = "chequeBookCollectionBranch")]
        string chequeBookCollectionBranch { get; set; }

        /// <summary>
        /// Gate for Stop_Cheque_Payment; an empty string counts as absent here as well.
        /// </summary>
        [JsonProperty(PropertyName = "stopChequeReason")]
        string stopChequeReason { get; set; }

		//AutoPay---------------------
		[JsonProperty(PropertyName = "paymentDate")]
		string paymentDate { get; set; }

		[JsonProperty(PropertyName = "payAmount")]
		string payAmount { get; set; }

		[JsonProperty(PropertyName = "paymentAmountCurrency")]
		string paymentAmountCurrency { get; set; }

		/// <summary>
		/// Source account members for auto-payments, separate from fromAccNum and fromAccCcy; among
		/// the sections, only Auto_Bill_Payment_Details reads them.
		/// </summary>
		[JsonProperty(PropertyName = "fromAccountNo")]
		string fromAccountNo { get; set; }

		[JsonProperty(PropertyName = "fromAccountCurrency")]
		string fromAccountCurrency { get; set; }

		[JsonProperty(PropertyName = "billPymntTranxType")]
		string billPymntTranxType { get; set; }

		/// <summary>
		/// Gate for Auto_Bill_Payment_Details; its value is checked but never displayed.
		/// </summary>
		[JsonProperty(PropertyName = "billPymntTranxTypeCode")]
		string billPymntTranxTypeCode { get; set; }

		[JsonProperty(PropertyName = "paymentNextDate")]
		string paymentNextDate { get; set; }

		[JsonProperty(PropertyName = "paymentEndDate")]
		string paymentEndDate { get; set; }

		[JsonProperty(PropertyName = "topupAmount")]
		string topUpAmount1 { get; set; }

		[JsonProperty(PropertyName = "topupAmountCcy")]
		string topUpAmountCurrency { get; set; }

		/// <summary>
		/// Has only a getter and feeds the Top Up Amount row, pairing the amount with
		/// topupAmountCcy.
		/// </summary>
		string topUpAmount1_label {
			get { 

				return MFormatter.CurrencyFormatLabel ( topUpAmountCurrency, topUpAmount1 ); 
			}
		}
    }
}
