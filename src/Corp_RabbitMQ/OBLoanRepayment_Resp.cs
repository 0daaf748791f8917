/*
 * Loan repayment response with two lists of OBLoanRepaymentData whose setters also check list
 * size. A non-null list with fewer entries than a minimum read from resources replaces customFault
 * with a new OBFault carrying resource-read code and message strings. A null list, or a long
 * enough one, leaves customFault unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Corp_RabbitMQ
{
    public class OBLoanRepayment_Resp : OBBaseModel
	{
        private List<OBLoanRepaymentData> _debitingLoanAccounts;
        private List<OBLoanRepaymentData> _loanPaymentAccounts;

        public List<OBLoanRepaymentData> debitingLoanAccounts 
        { 
			get => _debitingLoanAccounts; 
			set {
				// The list is stored before the check, so it is kept even when a fault is raised.
				_debitingLoanAccounts = value;
				if (_debitingLoanAccounts != null)
				{
					if (_debitingLoanAccounts.Count < CastHelpers.ResourceReader.ReadInt32(24628))
					{
						customFault = new OBFault();
						customFault.code = CastHelpers.ResourceStrings.ReadString(39516);
						customFault.message = CastHelpers.ResourceStrings.ReadString(39529);
					}
				}
			}
		}

		public List<OBLoanRepaymentData> loanPaymentAccounts
		{
			get => _loanPaymentAccounts;
			set
			{
				_loanPaymentAccounts = value;
				if (_loanPaymentAccounts != null)
				{
					// This check uses the same fault code as the debiting list but a different
					// message. If both lists are too short, the setter run last decides which
					// message remains.
					if (_loanPaymentAccounts.Count < CastHelpers.ResourceReader.ReadInt32(24632))
					{
						customFault = new OBFault();
						customFault.code = CastHelpers.ResourceStrings.ReadString(39516);
						customFault.message = CastHelpers.ResourceStrings.ReadString(39568);
					}
				}
			}
		}

    }
}
