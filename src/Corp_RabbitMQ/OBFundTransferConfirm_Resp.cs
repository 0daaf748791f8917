/*
 * Holds the outcome of a fund transfer confirmation on top of OBBaseModel: the transfer detail, a
 * list of charges and a warning text. Each property stores and returns its field unchanged with no
 * checks, so any of them may be null.
 */
using System;
using System.Collections.Generic;
namespace Corp_RabbitMQ
{
	public class OBFundTransferConfirm_Resp : OBBaseModel
	{
		private ObFundTransferConfirmData obFundTransferDetailValue;
		/// <summary>
		/// Nothing here creates this list, so it stays null until a caller assigns one.
		/// </summary>
		private List<chargesData> obChargesListValue;
		private String warningMessageValue;

		public OBFundTransferConfirm_Resp()
		{
		}

		public ObFundTransferConfirmData obFundTransferDetail 
		{ 
			set { this.obFundTransferDetailValue = value;}
			get { return this.obFundTransferDetailValue;}
		}

		public List<chargesData> obChargesList 
		{ 
			set { this.obChargesListValue = value;}
			get { return this.obChargesListValue;}
		}

		public String warningMessage 
		{ 
			set { this.warningMessageValue = value;}
			get { return this.warningMessageValue;}
		}

	}

}
