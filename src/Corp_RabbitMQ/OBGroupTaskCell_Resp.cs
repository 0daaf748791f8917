/*
 * Holds a group task response: identifiers, a note, a task detail object, a layout object, and
 * three lists of detail rows that Newtonsoft.Json fills from the JSON keys named on the private
 * fields. The obTaskDetailList getter turns those lists into string dictionaries keyed by list
 * name. One of three converter methods maps each row to a dictionary of selected fields, and
 * NilPrunedDict then strips the null values. Its setter discards what it is given, so the
 * dictionary is rebuilt from the private lists on every read.
 */
using System.Collections.Generic;
using System.Linq;

namespace Corp_RabbitMQ
{
    public class OBGroupTaskCell_Resp : OBBaseModel
    {

        private string _id;
        private string _refId;
        private string _taskNote;
        private OBGroupTaskCellData _obTaskDetail;
        /// <summary>
        /// JsonProperty on private fields lets Newtonsoft.Json read and write these lists even
        /// though no public property exposes them.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "obUploadFileDetailList")]
        private List<OBGroupTaskCellListData> _obUploadFileDetailList;
        [Newtonsoft.Json.JsonProperty(PropertyName = "chargesDetailList")]
        private List<OBGroupTaskCellListData> _chargesDetailList;
        [Newtonsoft.Json.JsonProperty(PropertyName = "obUploadFileDetailErrorList")]
        private List<OBGroupTaskCellListData> _obUploadFileDetailErrorList;
        private ObTaskLayout _obTaskLayoutDetail;

        public string id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        public string refId
        {
            get
            {
                return _refId;
            }
            set
            {
                _refId = value;
            }
        }

        public string taskNote
        {
            get
            {
                return _taskNote;
            }
            set
            {
                _taskNote = value;
            }
        }

        public OBGroupTaskCellData obTaskDetail
        {
            get
            {
                return _obTaskDetail;
            }
            set
            {
                _obTaskDetail = value;
            }
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "obTaskLayoutDetail")]
        public ObTaskLayout obTaskLayoutDetail
        {
            get
            {
                return _obTaskLayoutDetail;
            }
            set
            {
                _obTaskLayoutDetail = value;
            }
        }

        /// <summary>
        /// A list that is null leaves its key out entirely, while an empty list still adds its key
        /// with an empty row list. For example, if only _chargesDetailList is set with two rows,
        /// the result has the single key "chargesDetailList" mapped to two dictionaries.
        /// </summary>
        public Dictionary<string, List<Dictionary<string, string>>> obTaskDetailList
        {
            get
            {
                Dictionary<string, List<Dictionary<string, string>>> obTaskDetails = new Dictionary<string, List<Dictionary<string, string>>>();
                if (_obUploadFileDetailList != null) obTaskDetails.Add("obUploadFileDetailList", getDictFromTaskDetailList(_obUploadFileDetailList));
                if (_chargesDetailList != null) obTaskDetails.Add("chargesDetailList", getChargDictFromTaskDetailList(_chargesDetailList));
                if (_obUploadFileDetailErrorList != null) obTaskDetails.Add("obUploadFileDetailErrorList", getFailDictFromTaskDetailList(_obUploadFileDetailErrorList));
                return obTaskDetails;
            }
            // The assigned value is ignored, including during deserialization, so row data can
            // only arrive through the private list fields.
            set
            {

            }
        }

        /// <summary>
        /// Each upload row is mapped to up to thirteen fixed keys. Because null values are pruned
        /// afterwards, rows in the same list can end up with different key sets.
        /// </summary>
        private List<Dictionary<string, string>> getDictFromTaskDetailList(List<OBGroupTaskCellListData> valueList)
        {
            List<Dictionary<string, string>> detaList = new List<Dictionary<string, string>>();
            foreach (var cell in valueList)
            {
                Dictionary<string, string> mDict = new Dictionary<string, string>();
                mDict.Add("beneficiaryName", cell.beneficiaryName);
                mDict.Add("beneficiaryBankCode", cell.beneficiaryBankCode);
                mDict.Add("transferAmount", cell.transferAmount);
                mDict.Add("employeeUniqueId", cell.employeeUniqueId);
                mDict.Add("totalFixedSalary", cell.totalFixedSalary);
                mDict.Add("totalVariableSalary", cell.totalVariableSalary);
                mDict.Add("fromDate", cell.fromDate);
                mDict.Add("toDate", cell.toDate);
                mDict.Add("iban",cell.iban);
                mDict.Add("bankOfEmployeeCode", cell.bankOfEmployeeCode);
                mDict.Add("status", cell.status);
                mDict.Add("bankName", cell.bankName);
                mDict.Add("swiftCode", cell.swiftCode);

                // Pruning happens per row before it is added. A row with only iban and status set
                // becomes a two-entry dictionary.
                detaList.Add(NilPrunedDict(mDict));
            }
            return detaList;
        }

        /// <summary>
        /// Charge rows keep only the four charge fields. The other properties of the same row type
        /// are not copied.
        /// </summary>
        private List<Dictionary<string, string>> getChargDictFromTaskDetailList(List<OBGroupTaskCellListData> valueList)
        {
            List<Dictionary<string, string>> detaList = new List<Dictionary<string, string>>();
            foreach (var cell in valueList)
            {
                Dictionary<string, string> mDict = new Dictionary<string, string>();
                mDict.Add("chargeCode", cell.chargeCode);
                mDict.Add("convertedCur", cell.convertedCur);
                mDict.Add("convertedAmt", cell.convertedAmt);
                mDict.Add("lcyConvertedAmt", cell.lcyConvertedAmt);
                detaList.Add(NilPrunedDict(mDict));
            }
            return detaList;
        }

        /// <summary>
        /// Error rows keep line and errorMessage. A row where both are null still adds an empty
        /// dictionary, so the output row count always matches the input.
        /// </summary>
        private List<Dictionary<string, string>> getFailDictFromTaskDetailList(List<OBGroupTaskCellListData> valueList)
        {
            List<Dictionary<string, string>> detaList = new List<Dictionary<string, string>>();
            foreach (var cell in valueList)
            {
                Dictionary<string, string> mDict = new Dictionary<string, string>();
                mDict.Add("line", cell.line);
                mDict.Add("errorMessage", cell.errorMessage);
                detaList.Add(NilPrunedDict(mDict));
            }
            return detaList;
        }

        /// <summary>
        /// Returns a new dictionary and leaves the input unchanged. Only null values are filtered,
        /// so any other string value stays.
        /// </summary>
        private Dictionary<string, string> NilPrunedDict(Dictionary<string, string> dict) 
        {
            var notNullValues = dict.Where(x => x.Value != null).ToDictionary(x => x.Key, x => x.Value);
            return notNullValues;
        }

        /// <summary>
        /// Applies the same filter one level up, dropping keys whose inner dictionary is null while
        /// keeping the inner dictionaries as they are.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> NilPrunedDict2(Dictionary<string, Dictionary<string, string>> dict)
        {
            var notNullValues = dict.Where(x => x.Value != null).ToDictionary(x => x.Key, x => x.Value);
            return notNullValues;
        }
    }
}
