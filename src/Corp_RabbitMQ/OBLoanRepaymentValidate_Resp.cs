/*
 * Wraps a single chargesMapData object whose only member is one fee charge held as a string, so
 * the amount's format is left to the code that reads it.
 */
namespace Corp_RabbitMQ
{
    public class OBLoanRepaymentValidate_Resp:OBBaseModel
    {
        private chargesMapData _chargesmap;
        public chargesMapData chargesMap
        {
            get { return _chargesmap; }
            set { _chargesmap = value; }
        }


    }

    public class chargesMapData
    {
        private string _BIB_LN_PROCESSING_FEE_CHARGES;

        public string BIB_LN_PROCESSING_FEE_CHARGES
        {
            get { return _BIB_LN_PROCESSING_FEE_CHARGES; }
            set { _BIB_LN_PROCESSING_FEE_CHARGES = value; }
        }
    }
}
