/*
 * Holds one charge as three unchecked get/set strings; OBFundTransferAck_Resp keeps a list of
 * these. Unset values are null.
 */
namespace Corp_RabbitMQ
{
    public class obCharges
    {
        string _chargeTypes, chargeCc, _chargeAmount;

        public obCharges() { }

        public string chargeTypes { get { return _chargeTypes; } set { _chargeTypes = value; } }
        public string chargeCC { get { return chargeCc; } set { chargeCc = value; } }
        public string chargeAmount { get { return _chargeAmount; } set { _chargeAmount = value; } }
    }
}
