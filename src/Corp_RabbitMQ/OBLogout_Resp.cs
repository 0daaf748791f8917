/*
 * Holds a list of OBTransactionData entries on top of OBBaseModel, and also declares
 * CustomException, an exception type with only a parameterless constructor.
 */
using System;
using System.Collections.Generic;

namespace Corp_RabbitMQ
{
    public class OBLogout_Resp:OBBaseModel
    {
        private List<OBTransactionData> _obTransactionDetailList;

        public List<OBTransactionData> obTransactionDetailList
        {
            get { return _obTransactionDetailList; }
            set { _obTransactionDetailList = value; }
        }
    }

    public class CustomException : System.Exception
    {
        #region Constructors Region

        public CustomException()
        {
        }
        #endregion

    }
}
