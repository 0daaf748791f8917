/*
 * Adds fixed English balance captions to the partial AccountNewAdapter class, one per balance
 * kind.
 */
namespace MELROZO
{
    public partial class AccountNewAdapter
    {
        string GetBalanceCaption() { return "Available Balance"; }
        string GetOutstandingBalanceCaption() { return "Outstanding Balance"; }
        string GetDepositBalanceCaption() { return "Deposit Balance"; }
    }
}
