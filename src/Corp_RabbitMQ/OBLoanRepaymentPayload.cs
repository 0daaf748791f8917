/*
 * Pairs two OBLoanRepaymentData records, a source and a destination loan account, each exposed as
 * a plain property.
 */
using Newtonsoft.Json;

namespace Corp_RabbitMQ
{
    public class OBLoanRepaymentPayload
	{
		/// <summary>
		/// Both stay null until assigned.
		/// </summary>
		private OBLoanRepaymentData _fromLoanAccount;
		private OBLoanRepaymentData _toLoanAccount;

        /// <summary>
        /// From Loan Account
        /// </summary>
        public OBLoanRepaymentData fromLoanAccount { get => _fromLoanAccount; set => _fromLoanAccount = value; }

        /// <summary>
        /// To Loan Account
        /// </summary>
        public OBLoanRepaymentData toLoanAccount { get => _toLoanAccount; set => _toLoanAccount = value; }
    }
}
