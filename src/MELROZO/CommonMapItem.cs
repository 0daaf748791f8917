/*
 * Plain holder for the five texts of one location row shown by CommonMapAdapter: location type,
 * branch name, address, opening hours and contact details. No value is checked or trimmed here;
 * the adapter hides the address, hours or contact line when its value is null, empty or
 * whitespace, while type and branch are always written as given.
 */
namespace MELROZO
{
    public class CommonMapItem
    {
        private string _locType;
        private string _branch;
        private string _address;
        private string _operationHours;
        private string _contactDetails;

        public CommonMapItem()
        {
        }

        public string LocType
        {
            get
            {
                return _locType;
            }
            set
            {
                _locType = value;
            }
        }
        public string Branch
        {
            get
            {
                return _branch;
            }
            set
            {
                _branch = value;
            }
        }
        public string Address
        {
            get
            {
                return _address;
            }
            set
            {
                _address = value;
            }
        }
        public string OperationHours
        {
            get
            {
                return _operationHours;
            }
            set
            {
                _operationHours = value;
            }
        }
        public string ContactDetails
        {
            get
            {
                return _contactDetails;
            }
            set
            {
                _contactDetails = value;
            }
        }
    }
}
