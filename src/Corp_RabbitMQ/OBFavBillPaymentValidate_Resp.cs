/*
 * Models the reply to validating a favourite bill payment. It reuses obPaymentDetailData and
 * chargesData from the confirm reply and adds an OBHeader for the approval response. Every
 * property is a plain wrapper, so each is null until assigned.
 */
using System.Collections.Generic;

namespace Corp_RabbitMQ
{
    public class OBFavBillPaymentValidate_Resp: OBBaseModel
    {
        public OBFavBillPaymentValidate_Resp()
        {
        }

        private OBTransactionData _obTransactionDetail;
        public OBTransactionData obTransactionDetail { get { return _obTransactionDetail; } set { _obTransactionDetail = value; } }

        private OBHeader _obibApprovalResponse;
        public OBHeader obibApprovalResponse { get { return _obibApprovalResponse; } set { _obibApprovalResponse = value; } }

        private obPaymentDetailData _obFavBillPaymentDetail;
        public obPaymentDetailData obFavBillPaymentDetail { get { return _obFavBillPaymentDetail; } set { _obFavBillPaymentDetail = value; } }

        private List<chargesData> _obChargesList;
        public List<chargesData> obChargesList { get { return _obChargesList; } set { _obChargesList = value; } }
    }

}
