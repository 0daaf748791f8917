/*
 * Carries the data for favourite bill payments: debiting accounts, the list of saved bills, one
 * bill's details, the host business date and two limit dates kept as yyyyMMdd strings. Assigning
 * either list can raise a fault into the customFault inherited from OBBaseModel when that list is
 * empty. The two helper methods turn the limit strings into DateTime values, each moved 365 days
 * later. When a string is missing they fall back to the current local time.
 */
using System;
using System.Collections.Generic;
using Corp_RabbitMQ;
using Corp_RabbitMQ;

namespace Corp_RabbitMQ
{
    public class OBFavBillPayment_Resp : OBBaseModel
    {
        /// <summary>
        /// If the list is non-null and empty, the setter replaces customFault with a new OBFault. A
        /// null or non-empty list leaves any earlier fault in place.
        /// </summary>
        public List<OBAccount> debitingAccountList
        {
            get
            {
                return _debitingAccountList;
            }
            set
            {
                _debitingAccountList = value;

                if (debitingAccountList != null)
                {
                    if (_debitingAccountList.Count < 1)
                    {
                        customFault = new OBFault();
                        customFault.message = "Favorite Bill Payment services are not allowed for this user.";
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same rule as debitingAccountList and writes the same customFault, so when
        /// both lists are empty the message from whichever setter runs last is the one that
        /// remains.
        /// </summary>
        public List<ObFavBillPaymentData> obFavBillDetailList
        {
            get
            {
                return _obFavBillDetailList;
            }
            set
            {
                _obFavBillDetailList = value;

                if (obFavBillDetailList != null)
                {
                    if (obFavBillDetailList.Count < 1)
                    {
                        customFault = new OBFault();
                        customFault.message = "No Favorite Bills are available for this corporate.";
                    }
                }
            }
        }

        public obFavBillDetailData obFavBillDetail
        {
            get
            {
                return _obFavBillDetail;
            }
            set
            {
                _obFavBillDetail = value;
            }
        }

        /// <summary>
        /// Kept only as a string; neither helper reads it.
        /// </summary>
        public string businessDateFromHost
        {
            get
            {
                return _businessDateFromHost;
            }
            set
            {
                _businessDateFromHost = value;
            }
        }

        public string maxFutureDate
        {
            get
            {
                return _maxFutureDate;
            }
            set
            {
                _maxFutureDate = value;
            }
        }

        public string maxRecurringDate
        {
            get
            {
                return _maxRecurringDate;
            }
            set
            {
                _maxRecurringDate = value;
            }
        }

        /// <summary>
        /// Parses maxFutureDate as yyyyMMdd with the invariant culture, giving midnight of that
        /// day, then adds 365 days. A string in any other format makes ParseExact throw a
        /// FormatException.
        /// </summary>
        public DateTime getFormattedMaxFutureDate()
        {
            if (!string.IsNullOrEmpty(maxFutureDate))
            {
                DateTime converted = DateTime.ParseExact(maxFutureDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                // 31536000000 ms is 365 × 86,400,000 ms, exactly 365 days. When the span includes
                // a 29 February, the result falls one calendar day before the same date a year on.
                converted = converted.AddMilliseconds((double)31536000000L);
                return converted;
            }
            else
            {
                // Null or empty input returns the current local time of day, not a midnight value,
                // and does not add the 365 days.
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Does the same parse, shift and fallback as getFormattedMaxFutureDate, applied to
        /// maxRecurringDate.
        /// </summary>
        public DateTime getFormattedMaxRecurringDate()
        {
            if (!string.IsNullOrEmpty(maxRecurringDate))
            {
                DateTime converted = DateTime.ParseExact(maxRecurringDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                converted = converted.AddMilliseconds((double)31536000000L);
                return converted;
            }
            else
            {
                return DateTime.Now;
            }
        }

        private List<OBAccount> _debitingAccountList;
        private List<ObFavBillPaymentData> _obFavBillDetailList;
        private obFavBillDetailData _obFavBillDetail;
        private string _businessDateFromHost;
        private string _maxFutureDate;
        private string _maxRecurringDate;
    }

    /// <summary>
    /// Details of one saved bill. Outstanding and minimum amounts are strings, so nothing here
    /// compares them or checks that either is numeric.
    /// </summary>
    public class obFavBillDetailData
    {
        public string billId
        {
            get
            {
                return _billId;
            }
            set
            {
                _billId = value;
            }
        }
        public string billName
        {
            get
            {
                return _billName;
            }
            set
            {
                _billName = value;
            }
        }
        public string billNumber
        {
            get
            {
                return _billNumber;
            }
            set
            {
                _billNumber = value;
            }
        }
        public string payeeName
        {
            get
            {
                return _payeeName;
            }
            set
            {
                _payeeName = value;
            }
        }
        public string payeeCode
        {
            get
            {
                return _payeeCode;
            }
            set
            {
                _payeeCode = value;
            }
        }
        public string categoryCode
        {
            get
            {
                return _categoryCode;
            }
            set
            {
                _categoryCode = value;
            }
        }
        public string outstandingAmount
        {
            get
            {
                return _outstandingAmount;
            }
            set
            {
                _outstandingAmount = value;
            }
        }
        public string minAmount
        {
            get
            {
                return _minAmount;
            }
            set
            {
                _minAmount = value;
            }
        }


        private string _billId;
        private string _billName;
        private string _billNumber;
        private string _payeeName;
        private string _payeeCode;
        private string _categoryCode;
        private string _outstandingAmount;
        private string _minAmount;
    }
}
