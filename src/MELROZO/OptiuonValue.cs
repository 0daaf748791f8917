/*
 * Constant codes and texts for payment options: two single-letter option codes, plus key and
 * display strings for one-time and frequency choices. Being const, they are copied into callers at
 * build time.
 */
namespace MELROZO
{
    public static class OptiuonValue
    {
        public const string OpRegularPay = "O";
        public const string OpFuturePay = "R";
        public const string IsOneTimePayment = "IsOneTimePayment";
        public const string FrequencyMode = "FrequencyMode";
        public const string RepeatFrequency = "Repeat Frequency";
        public const string Ondemand = "On Demand";
        public const string Regular = "Regular";
        public const string Monthly = "Monthly";
    }
}
