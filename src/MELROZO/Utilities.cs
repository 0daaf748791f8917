using System.Collections.Generic;

namespace MELROZO
{
    public static class Utilities
    {
        /// <summary>
        /// The card schemes a credit card payment can be made with.
        /// </summary>
        public static List<DropDownModel> GetListViewListItemModel()
        {
            return new List<DropDownModel>
            {
                new DropDownModel { Text = "Visa" },
                new DropDownModel { Text = "MasterCard" },
                new DropDownModel { Text = "American Express" }
            };
        }
    }
}
