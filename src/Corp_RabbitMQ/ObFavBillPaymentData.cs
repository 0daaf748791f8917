/*
 * Holds one saved bill payment entry as strings: identifiers, a name and number, a payee account
 * label, a payee code, a minimum amount, a description, five numbered refer name and value fields,
 * and a refer error. Every property is a plain pass-through to its backing field, and the empty
 * constructor sets nothing, so every value is null until it is assigned. No property reads or
 * changes another, so keeping the entry consistent is left to the code that fills it.
 */
namespace Corp_RabbitMQ
{
    public class ObFavBillPaymentData
    {
        /// <summary>
        /// Names and values are separate fields that share only a number suffix, 1 to 5; no code
        /// links them, so filling referName2 leaves referValue2 untouched and null.
        /// </summary>
        string billIdField,
        billNameField,
        billNumberField,
        billPaymentPayeeAccountNumberLabelField,
        payeeCodeField,
        minAmountField,
        referName1Field,
        referName2Field,
        referName3Field,
        referName4Field,
        referName5Field,
        referValue1Field,
        referValue2Field,
        referValue3Field,
        referValue4Field,
        referValue5Field,
        descriptionField,
        referErrorField;

        /// <summary>
        /// An explicit empty constructor keeps a public parameterless constructor in place and
        /// leaves all fields null.
        /// </summary>
        public ObFavBillPaymentData()
        {
        }

        public string billId
        {
            get
            {
                return this.billIdField;
            }
            set
            {
                this.billIdField = value;
            }
        }

        public string billName
        {
            get
            {
                return this.billNameField;
            }
            set
            {
                this.billNameField = value;
            }
        }

        public string billNumber
        {
            get
            {
                return this.billNumberField;
            }
            set
            {
                this.billNumberField = value;
            }
        }

        public string billPaymentPayeeAccountNumberLabel
        {
            get
            {
                return this.billPaymentPayeeAccountNumberLabelField;
            }
            set
            {
                this.billPaymentPayeeAccountNumberLabelField = value;
            }
        }

        public string payeeCode
        {
            get
            {
                return this.payeeCodeField;
            }
            set
            {
                this.payeeCodeField = value;
            }
        }

        /// <summary>
        /// Text, not a number: nothing compares it with any amount, so "10.00", "10" or an empty
        /// string is stored as given.
        /// </summary>
        public string minAmount
        {
            get
            {
                return this.minAmountField;
            }
            set
            {
                this.minAmountField = value;
            }
        }

        /// <summary>
        /// Five fixed slots rather than a list: a sixth pair would need new fields and properties,
        /// and any unused slot simply stays null.
        /// </summary>
        public string referName1
        {
            get
            {
                return this.referName1Field;
            }
            set
            {
                this.referName1Field = value;
            }
        }

        public string referName2
        {
            get
            {
                return this.referName2Field;
            }
            set
            {
                this.referName2Field = value;
            }
        }

        public string referName3
        {
            get
            {
                return this.referName3Field;
            }
            set
            {
                this.referName3Field = value;
            }
        }

        public string referName4
        {
            get
            {
                return this.referName4Field;
            }
            set
            {
                this.referName4Field = value;
            }
        }

        public string referName5
        {
            get
            {
                return this.referName5Field;
            }
            set
            {
                this.referName5Field = value;
            }
        }

        public string referValue1
        {
            get
            {
                return this.referValue1Field;
            }
            set
            {
                this.referValue1Field = value;
            }
        }

        public string referValue2
        {
            get
            {
                return this.referValue2Field;
            }
            set
            {
                this.referValue2Field = value;
            }
        }

        public string referValue3
        {
            get
            {
                return this.referValue3Field;
            }
            set
            {
                this.referValue3Field = value;
            }
        }

        public string referValue4
        {
            get
            {
                return this.referValue4Field;
            }
            set
            {
                this.referValue4Field = value;
            }
        }

        public string referValue5
        {
            get
            {
                return this.referValue5Field;
            }
            set
            {
                this.referValue5Field = value;
            }
        }

        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        /// <summary>
        /// Stored on its own; setting or clearing the refer names and values does not set or clear
        /// it.
        /// </summary>
        public string referError
        {
            get
            {
                return this.referErrorField;
            }
            set
            {
                this.referErrorField = value;
            }
        }
    }
}
