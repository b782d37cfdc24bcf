/*
 * Describes one location available to an employee: id, name, currency symbol, business and
 * residence flags, whether dedicated spots and transponders are enabled, and its price list.
 * EmployeeInfoPCLocationVip holds a list of these, and each location holds its own list of
 * PriceInfoPCLocationVip entries.
 */
using System.Collections.Generic;

namespace Common.Model
{
    public class LocationInfoPCLocationVip
    {
        private long id;
        private string name;
        private bool isBusiness;
        private bool isResidence;
        private string currencySymbol;
        private List<PriceInfoPCLocationVip> priceList;
        private bool isDedicatedSpotEnable;
        private bool isTransponderEnable;

        /// <summary>
        /// Leaves PriceList null, unlike EmployeeInfoPCLocationVip, which starts with empty lists,
        /// so a list must be assigned before prices are added.
        /// </summary>
        public LocationInfoPCLocationVip()
        {
        }

        /// <summary>
        /// Parameter order differs from the field order. The currency symbol comes third, the four
        /// flags follow as business, residence, dedicated spot and transponder, and the price list
        /// comes last. The list is stored by reference.
        /// </summary>
        public LocationInfoPCLocationVip(
            long _locationId,
            string _locationName,
            string _currencySymbol,
            bool _isBusiness,
            bool _isResidence,
            bool _isDedicatedSpotEnable,
            bool _isTransponderEnable,
            List<PriceInfoPCLocationVip> _priceList
            ) {
            id = _locationId;
            name = _locationName;
            currencySymbol = _currencySymbol;
            isBusiness = _isBusiness;
            isResidence = _isResidence;
            priceList = _priceList;
            isDedicatedSpotEnable = _isDedicatedSpotEnable;
            isTransponderEnable = _isTransponderEnable;
        }

        public long Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public bool IsBusiness {
            get { return isBusiness; }
            set { isBusiness = value; }
        }

        public bool IsResidence
        {
            get { return isResidence; }
            set { isResidence = value; }
        }

        public string CurrencySymbol
        {
            get { return currencySymbol; }
            set { currencySymbol = value; }
        }

        public List<PriceInfoPCLocationVip> PriceList
        {
            get { return priceList; }
            set { priceList = value; }
        }

        public bool IsDedicatedSpotEnable
        {
            get { return isDedicatedSpotEnable; }
            set { isDedicatedSpotEnable = value; }
        }

        public bool IsTransponderEnable
        {
            get { return isTransponderEnable; }
            set { isTransponderEnable = value; }
        }
    }
}
