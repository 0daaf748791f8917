namespace MELROZO
{
    /// <summary>
    /// One row of the exchange rate screen: the currency list fills currency and flag, the rate
    /// list fills the rates.
    /// </summary>
    public class ExchangeRateDto
    {
        public string currency { get; set; }
        public string flagstringbase64 { get; set; }
        public string buyingTT { get; set; }
        public string sellingTT { get; set; }
        public string sellingNotes { get; set; }
        public string buyingNotes { get; set; }
        public string buyingDD { get; set; }
    }
}
