namespace Corp_RabbitMQ
{
    public static class MaskFormatter
    {
        /// <summary>
        /// A card number with all but its last four digits masked, e.g. "************1234".
        /// </summary>
        public static string MaskFormatCard(string cardNumber)
        {
            if (cardNumber == null || cardNumber.Length <= 4)
            {
                return cardNumber;
            }
            return new string('*', cardNumber.Length - 4) + cardNumber.Substring(cardNumber.Length - 4);
        }
    }
}
