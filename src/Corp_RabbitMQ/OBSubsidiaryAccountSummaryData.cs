/*
 * Holds one entry of a subsidiary tree: an integer level plus string identifiers, a tree chain,
 * and company and parent company names, each behind a plain get/set property with no checks.
 */
namespace Corp_RabbitMQ
{
    public class OBSubsidiaryAccountSummaryData
    {
        /// <summary>
        /// level is the only non-string value; when unset it reads 0, while every string field
        /// reads null.
        /// </summary>
        int levelField;
        string subsidiaryCifNoField,
        treeChainField,
        companyNameField,
        parentCompanyNameField,
        cifNoField;

        public int level
        {
            get
            {
                return this.levelField;
            }
            set
            {
                this.levelField = value;
            }
        }

        public string subsidiaryCifNo
        {
            get
            {
                return this.subsidiaryCifNoField;
            }
            set
            {
                this.subsidiaryCifNoField = value;
            }
        }

        /// <summary>
        /// Kept as opaque text; nothing here splits it or checks it against level or
        /// parentCompanyName.
        /// </summary>
        public string treeChain
        {
            get
            {
                return this.treeChainField;
            }
            set
            {
                this.treeChainField = value;
            }
        }

        public string companyName
        {
            get
            {
                return this.companyNameField;
            }
            set
            {
                this.companyNameField = value;
            }
        }

        public string parentCompanyName
        {
            get
            {
                return this.parentCompanyNameField;
            }
            set
            {
                this.parentCompanyNameField = value;
            }
        }

        public string cifNo
        {
            get
            {
                return this.cifNoField;
            }
            set
            {
                this.cifNoField = value;
            }
        }
    }
}
