/*
 * Holds a name, payment token, option name, price, amount and an optional total price.
 */
namespace TourneyKeeper.DTO.Web
{
    public class PaymentOverviewData
    {
        public string Name { get; set; }
        public string PaymentToken { get; set; }
        /// <summary>
        /// Nullable, unlike Price, so a total may be absent.
        /// </summary>
        public decimal? TotalPrice { get; set; }
        public decimal Price { get; set; }
        public int Amount { get; set; }
        public string OptionName { get; set; }
    }
}
