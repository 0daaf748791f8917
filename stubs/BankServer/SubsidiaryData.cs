// The bank's back end's working replacement (stand-in for a server that can't be had): company
// groups. A subsidiary is a company of bank.json whose parentCode names the company that owns
// it; a corporate user sees the accounts of its company's subsidiaries, and of theirs.
using System.Collections.Generic;
using System.Linq;

namespace BankServer
{
    public sealed partial class Company
    {
        /// <summary>The code of the company this one is a subsidiary of; null for a group's head.</summary>
        public string ParentCode { get; set; }
    }

    public sealed partial class Bank
    {
        public IEnumerable<Company> SubsidiariesOf(Company parent)
        {
            return Data.Companies.Where(c => Same(c.ParentCode, parent.Code));
        }

        /// <summary>Whether the company is the head or one of its subsidiaries, at any depth.</summary>
        public bool InGroupOf(Company head, Company company)
        {
            for (Company c = company; c != null; c = Data.Companies.FirstOrDefault(x => Same(x.Code, c.ParentCode)))
            {
                if (c == head) return true;
            }
            return false;
        }
    }
}
