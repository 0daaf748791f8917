// The bank's back end's working replacement (stand-in for a server that can't be had): the services
// anyone may use before logging in — exchange rates and branches/ATMs.
using System.Linq;
using Corp_RabbitMQ;

namespace BankServer
{
    public static class PublicServices
    {
        /// <summary>MainActivity's currency converter: every rate of bank.json (ExchangeRateActivity
        /// shows currency, buying/selling TT, notes and DD).</summary>
        public static object ExchangeRates(Bank bank, Request request)
        {
            return new OBForex_Resp
            {
                obHeader = bank.Header(request, null),
                obForexDetailList = bank.Data.Forex.Select(r => new OBForexData
                {
                    currency = r.Currency,
                    buyingTT = r.BuyingTT,
                    sellingTT = r.SellingTT,
                    buyingNotes = r.BuyingNotes,
                    sellingNotes = r.SellingNotes,
                    buyingDD = r.BuyingDD,
                }).ToList(),
            };
        }

        /// <summary>GmapOne's list (locationType, category) and search (the same and state): the
        /// locations of bank.json that match every header sent.</summary>
        public static object Locations(Bank bank, Request request)
        {
            string type = request["locationType"];
            string category = request["category"];
            string state = request["state"];
            var found = bank.Data.Locations
                .Where(l => type == null || Bank.Same(l.Type, type))
                .Where(l => category == null || Bank.Same(l.Category, category))
                .Where(l => state == null || Bank.Same(l.State, state));
            return new OBBranchATMDetail_Resp
            {
                obHeader = bank.Header(request, null),
                obLocationDetails = found.Select(l => new OBBranchATMDetailData
                {
                    locationCode = l.Code,
                    locationName = l.Name,
                    locationType = l.Type,
                    organizationUnitCode = l.Unit,
                    address = l.Address,
                    city = l.City,
                    postcode = l.Postcode,
                    province = l.Province,
                    state = l.State,
                    country = l.Country,
                    latitude = l.Latitude,
                    longitude = l.Longitude,
                    statusCode = l.Status,
                    locationOperatingDetails = l.Hours.Select((h, i) => new OBLocationOperation
                    {
                        id = l.Code + "-H" + (i + 1),
                        locationDetail = l.Code,
                        description = h,
                        lang = "en",
                    }).ToList(),
                    locationContactDetails = l.Contacts.Select((c, i) => new OBLocationContactData
                    {
                        id = l.Code + "-C" + (i + 1),
                        type = c.Type,
                        description = c.Value,
                    }).ToList(),
                    locationServiceDetails = l.Services.Select((s, i) => new OBLocationService
                    {
                        id = l.Code + "-S" + (i + 1),
                        locationDetail = l.Code,
                        type = l.Type,
                        serviceCode = s,
                    }).ToList(),
                }).ToList(),
            };
        }
    }
}
