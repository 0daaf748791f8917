/*
 * Converts a Java.Lang.Object to MELROZO.AccountFixedDepositGroupDto by direct cast; any other
 * runtime type throws InvalidCastException.
 */
namespace CastHelpers
{
    public static class AccountFixedDepositGroupDtoCast
    {
        public static MELROZO.AccountFixedDepositGroupDto CastToAccountFixedDepositGroupDto(Java.Lang.Object item)
        {
            return (MELROZO.AccountFixedDepositGroupDto)item;
        }
    }
}
