/*
 * Loan repayment confirmation response wrapping a single OBTransactionData over a private field.
 */
using Newtonsoft.Json;

namespace Corp_RabbitMQ
{
    public class OBLoanRepaymentConfirm_Resp : OBBaseModel
    {
        private OBTransactionData __obTransactionDetailBase;
        public OBTransactionData obTransactionDetail { get => __obTransactionDetailBase; set => __obTransactionDetailBase = value; }
    }
}
