/*
 * Holds one charge line as five get/set string properties with no checks, and unset values are
 * null. It repeats the three property names in obCharges and adds baseAmount and debitAmount.
 */
namespace Corp_RabbitMQ
{
    public class chargesData
    {
        string _chargeTypes, chargeCc, _baseAmount, _debitAmount, _chargeAmount;

        public chargesData() { }

        public string chargeTypes { get { return _chargeTypes;     } set { _chargeTypes = value;    } }
        public string chargeCC { get { return chargeCc; } set { chargeCc = value; } }
        public string baseAmount { get { return _baseAmount ; } set { _baseAmount = value; } }
        public string debitAmount { get { return _debitAmount; } set { _debitAmount = value; } }
        public string chargeAmount { get { return _chargeAmount; } set { _chargeAmount = value; } }
    }
}
