/*
 * Holds one row of string values (employee and bank identifiers, a from/to date pair, salary,
 * charge and converted amounts, beneficiary and transfer details, a status and an error message).
 * Each public property reads and writes its own private backing field and does nothing else. No
 * value is parsed, checked or derived from another, so any formatting or consistency rule must be
 * applied by whoever fills the object.
 */
namespace Corp_RabbitMQ
{
    public class OBGroupTaskCellListData
    {
        /// <summary>
        /// Each backing field starts as null and no constructor sets one, so a property returns
        /// null until it is assigned. Dates and amounts are kept as text, so nothing here parses,
        /// rounds or checks their format.
        /// </summary>
        string statusField, employeeUniqueIdField, bankOfEmployeeCodeField, ibanField, fromDateField, toDateField, totalFixedSalaryField,
        totalVariableSalaryField, chargeCodeField, convertedAmtField, lcyConvertedAmtField, errorMessageField, lineField, convertedCurField;

        /// <summary>
        /// A second group of backing fields, declared apart from the first but handled the same
        /// way; their properties come last in the class.
        /// </summary>
        string beneficiaryNameField,
        beneficiaryBankCodeField,
        transferAmountField,
        swiftCodeField,bankNameField;

        public string status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        public string employeeUniqueId
        {
            get
            {
                return this.employeeUniqueIdField;
            }
            set
            {
                this.employeeUniqueIdField = value;
            }
        }

        public string bankOfEmployeeCode
        {
            get
            {
                return this.bankOfEmployeeCodeField;
            }
            set
            {
                this.bankOfEmployeeCodeField = value;
            }
        }

        public string iban
        {
            get
            {
                return this.ibanField;
            }
            set
            {
                this.ibanField = value;
            }
        }

        /// <summary>
        /// Paired with toDate, but no rule links them: nothing here checks that fromDate comes
        /// before toDate or that either one parses as a date.
        /// </summary>
        public string fromDate
        {
            get
            {
                return this.fromDateField;
            }
            set
            {
                this.fromDateField = value;
            }
        }

        public string toDate
        {
            get
            {
                return this.toDateField;
            }
            set
            {
                this.toDateField = value;
            }
        }

        public string totalFixedSalary
        {
            get
            {
                return this.totalFixedSalaryField;
            }
            set
            {
                this.totalFixedSalaryField = value;
            }
        }

        public string totalVariableSalary
        {
            get
            {
                return this.totalVariableSalaryField;
            }
            set
            {
                this.totalVariableSalaryField = value;
            }
        }

        public string chargeCode
        {
            get
            {
                return this.chargeCodeField;
            }
            set
            {
                this.chargeCodeField = value;
            }
        }

        /// <summary>
        /// Stored apart from convertedAmt and lcyConvertedAmt, and the three are set one by one, so
        /// they can be left out of step; nothing here recomputes one from another.
        /// </summary>
        public string convertedCur
        {
            get
            {
                return this.convertedCurField;
            }
            set
            {
                this.convertedCurField = value;
            }
        }

        public string convertedAmt
        {
            get
            {
                return this.convertedAmtField;
            }
            set
            {
                this.convertedAmtField = value;
            }
        }

        public string lcyConvertedAmt
        {
            get
            {
                return this.lcyConvertedAmtField;
            }
            set
            {
                this.lcyConvertedAmtField = value;
            }
        }

        /// <summary>
        /// Independent of status: setting an error message does not change status, and setting
        /// status does not clear the message.
        /// </summary>
        public string errorMessage
        {
            get
            {
                return this.errorMessageField;
            }
            set
            {
                this.errorMessageField = value;
            }
        }

        public string line
        {
            get
            {
                return this.lineField;
            }
            set
            {
                this.lineField = value;
            }
        }

        public string beneficiaryName
        {
            get
            {
                return this.beneficiaryNameField;
            }
            set
            {
                this.beneficiaryNameField = value;
            }
        }

        public string beneficiaryBankCode
        {
            get
            {
                return this.beneficiaryBankCodeField;
            }
            set
            {
                this.beneficiaryBankCodeField = value;
            }
        }

        /// <summary>
        /// Plain text with no numeric check, so an empty string or a non-number such as "abc" is
        /// stored and returned exactly as given.
        /// </summary>
        public string transferAmount
        {
            get
            {
                return this.transferAmountField;
            }
            set
            {
                this.transferAmountField = value;
            }
        }

        public string swiftCode
        {
            get
            {
                return this.swiftCodeField;
            }
            set
            {
                this.swiftCodeField = value;
            }
        }

        public string bankName
        {
            get
            {
                return this.bankNameField;
            }
            set
            {
                this.bankNameField = value;
            }
        }

    }
}
