/*
 * Casts an untyped message to OBAccountSummary_Resp; any other runtime type throws
 * InvalidCastException.
 */
using Corp_RabbitMQ;

namespace CastHelpers
{
    public static class OBAccountSummaryRespCast
    {
        public static OBAccountSummary_Resp AsOBAccountSummaryResp(object message) { return (OBAccountSummary_Resp)message; }
    }
}
