// The bank's back end's working replacement (stand-in for a server that can't be had): subsidiary
// accounts. The summaries' subsidiary button asks for the company's group (its tree of
// subsidiaries); the subsidiary screens then ask for one subsidiary's accounts by its CIF.
using System.Collections.Generic;
using System.Linq;
using Corp_RabbitMQ;

namespace BankServer
{
    public static class SubsidiaryServices
    {
        /// <summary>The user's company and its subsidiaries at every depth, the company itself at
        /// level 1 (with no parent), its subsidiaries at level 2, theirs at 3.</summary>
        public static object Tree(Bank bank, Request request)
        {
            Session session = bank.SessionOf(request, Stage.CorporatePassword);
            var tree = new List<OBSubsidiaryAccountSummaryData>();
            Add(bank, tree, bank.CompanyOf(session.User), null, 1);
            return new OBSubsidiaryAccountSummary_Resp
            {
                obHeader = bank.Header(request, session.User),
                subsidiaryTreeList = tree,
            };
        }

        static void Add(Bank bank, List<OBSubsidiaryAccountSummaryData> tree, Company company, Company parent, int level)
        {
            tree.Add(new OBSubsidiaryAccountSummaryData
            {
                level = level,
                companyName = company.Name,
                parentCompanyName = parent?.Name,
                cifNo = company.CifNo,
            });
            foreach (Company sub in bank.SubsidiariesOf(company))
            {
                Add(bank, tree, sub, company, level + 1);
            }
        }

        /// <summary>The accounts, by type, of the company of the group with this CIF (accCifNo).</summary>
        public static object Summary(Bank bank, Request request)
        {
            Session session = bank.SessionOf(request, Stage.CorporatePassword);
            string cif = request.Require("accCifNo", "a company");
            Company company = bank.Data.Companies.FirstOrDefault(c => Bank.Same(c.CifNo, cif));
            if (company == null || !bank.InGroupOf(bank.CompanyOf(session.User), company))
            {
                throw new BankFault(Faults.Refused, "The company " + cif + " is not one of your company's subsidiaries.");
            }
            return AccountServices.SummaryOf(bank, request, company);
        }
    }
}
