/*
 * Casts an untyped message to OBSubsidiaryAccountSummary_Resp; a message of any other runtime type
 * throws InvalidCastException.
 */
using Corp_RabbitMQ;

namespace CastHelpers
{
    public static class OBSubsidiaryAccountSummaryRespCaster
    {
        public static OBSubsidiaryAccountSummary_Resp AsOBSubsidiaryAccountSummaryResp(object message) { return (OBSubsidiaryAccountSummary_Resp)message; }
    }
}
