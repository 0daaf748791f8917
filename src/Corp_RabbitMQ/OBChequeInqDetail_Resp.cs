/*
 * Holds a list of cheque-book entries on top of the members inherited from OBBaseModel. Each
 * OBChequeInqDetailData entry carries a book number, a low and a high cheque number, and two
 * dates, all kept as plain strings with no parsing or checks.
 */
using System.Collections.Generic;

namespace Corp_RabbitMQ
{
    public class OBChequeInqDetail_Resp:OBBaseModel
    {
        private List<OBChequeInqDetailData> _obChequeDetailList;
        public List<OBChequeInqDetailData> obChequeDetailList
        {
            get { return _obChequeDetailList; }
            set { _obChequeDetailList = value; }
        }
    }

    public class OBChequeInqDetailData
    {
        private string _bookNumber;
        private string _lowCheckNumber;
        /// <summary>
        /// The low and high numbers are strings, so nothing here checks that low is not above high
        /// or that either one is numeric.
        /// </summary>
        private string _highCheckNumber;
        private string _maintenanceDate;
        private string _issueDate;

        public string bookNumber
        {
            get { return _bookNumber; }
            set { _bookNumber = value; }
        }
        public string lowCheckNumber
        {
            get { return _lowCheckNumber; }
            set { _lowCheckNumber = value; }
        }
        public string highCheckNumber
        {
            get { return _highCheckNumber; }
            set { _highCheckNumber = value; }
        }
        public string maintenanceDate
        {
            get { return _maintenanceDate; }
            set { _maintenanceDate = value; }
        }
        public string issueDate
        {
            get { return _issueDate; }
            set { _issueDate = value; }
        }
    }
}
