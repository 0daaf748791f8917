/*
 * Groups a transfer's reference and status, its confirmation figures and its list of obCharges
 * into one OBBaseModel response; all three parts stay null until assigned.
 */
using System.Collections.Generic;

namespace Corp_RabbitMQ
{
    public class OBFundTransferAck_Resp : OBBaseModel
    {
        obTransferData obTransfer;
        ObFundTransferConfirmData obFundTransfer;
        List<obCharges> obCharge;

        public OBFundTransferAck_Resp() { }

        public obTransferData obTransferDetail { get { return obTransfer;} set { obTransfer = value; } }

        public ObFundTransferConfirmData obFundTransferDetail { get { return obFundTransfer; } set { obFundTransfer = value; } }

        public List<obCharges> obChargesList { get { return obCharge; } set { obCharge = value; } }
    }
}
