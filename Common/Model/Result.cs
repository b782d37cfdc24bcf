/*
 * Carries one tenant record: id and type, its VIP contacts, vehicle make, color, model and plate
 * with their dictionary item ids, sticker numbers, parking rate, pricing id, dates, resident suite
 * and ticket numbers, and custom, spot and transponder fields. GetTenantListResult holds a list of
 * these, PrintResult extends it with print info, and TenantModel extends it with names, phone and
 * a derived status. Most members are plain settable properties. StickerString and
 * VTicketGridDisplay are computed on each read, while ParkingRateDec is set once by the full
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Model
{
    public class Result
    {
        private long id;
        /// <summary>
        /// Nullable here, though the full constructor takes a plain byte, so it is null only after
        /// the parameterless constructor or an explicit set.
        /// </summary>
        private byte? tenantType;
        private List<VipInfoPCLocationVip> vipList;
        private long? makeLocalizedDictItemId;
        private string make;
        private long? colorLocalizedDictItemId;
        private string color;
        private string plate;
        private long? sticker;
        /// <summary>
        /// No constructor parameter fills this, so it stays null until the setter is used.
        /// </summary>
        private long? candidateSticker;
        private int? parkingRate;
        /// <summary>
        /// Holds parkingRate divided by 100, derived in the full constructor. It is not refreshed
        /// when ParkingRate is set later, so the two can drift apart.
        /// </summary>
        private decimal? parkingRateDec;
        private string parkingRateFormatted;

        private long? pricingId;
        private DateTime? validTo;
        private DateTime? createDate;
        private DateTime? programDate;
        private string suiteNumber;
        private string vTicket;
        private string vTicketProposal;
        private long? vipCarVipLocationId;
        private string customField;
        private string model;
        private string dedicatedSpot;
        private string transponderNo;

        /// <summary>
        /// Starts with an empty VIP list so callers can add contacts directly. Every other field
        /// keeps its default, including a null ParkingRateDec.
        /// </summary>
        public Result()
        {
            this.vipList = new List<VipInfoPCLocationVip>();
        }

        /// <summary>
        /// Assigns each field from the parameter of the same name. Only candidateSticker and
        /// parkingRateDec have no parameter: the first stays null and the second is derived below.
        /// </summary>
        public Result(
            long _id,
            byte _tenantType,
            List<VipInfoPCLocationVip> _vipList,
            long? _makeLocalizedDictItemId,
            string _make,
            long? _colorLocalizedDictItemId,
            string _color,
            string _plate,
            long? _sticker,
            int? _parkingRate,
            string _parkingRateFormatted,
            long? _pricingId,
            DateTime? _validTo,
            DateTime? _createDate,
            DateTime? _programDate,
            string _suiteNumber,
            string _vTicket,
            string _vTicketProposal,
            long? _vipCarVipLocationId,
            string _customField,
            string _model,
            string _dedicatedSpot,
            string _transponderNo
        ) {
            id = _id;
            tenantType = _tenantType;
            // Stored by reference, so a null argument leaves VipList null and later changes to the
            // caller's list show here.
            vipList = _vipList;
            makeLocalizedDictItemId = _makeLocalizedDictItemId;
            colorLocalizedDictItemId = _colorLocalizedDictItemId;
            make = _make;
            color = _color;
            plate = _plate;
            sticker = _sticker;
            parkingRate = _parkingRate;
            // The int? is boxed into the object overload of Convert.ToDecimal, which returns 0 for
            // null, so a missing rate gives 0 rather than null. A rate of 1250 gives 12.5, and 99
            // gives 0.99.
            parkingRateDec = Convert.ToDecimal(parkingRate) / 100;
            parkingRateFormatted = _parkingRateFormatted;
            pricingId = _pricingId;
            validTo = _validTo;
            createDate = _createDate;
            programDate = _programDate;
            suiteNumber = _suiteNumber;
            vTicket = _vTicket;
            vTicketProposal = _vTicketProposal;
            vipCarVipLocationId = _vipCarVipLocationId;
            customField = _customField;
            model = _model;
            dedicatedSpot = _dedicatedSpot;
            transponderNo = _transponderNo;
        }

        public long Id
        {
            get { return id; }
            set { id = value; }
        }

        public byte? TenantType
        {
            get { return tenantType; }
            set { tenantType = value; }
        }

        /// <summary>
        /// Shares the list instance it is given. Copies made by TenantModel therefore point to the
        /// same list.
        /// </summary>
        public List<VipInfoPCLocationVip> VipList
        {
            get { return vipList; }
            set { vipList = value; }
        }

        public long? MakeLocalizedDictItemId
        {
            get { return makeLocalizedDictItemId; }
            set { makeLocalizedDictItemId = value; }
        }

        public string Make
        {
            get { return make; }
            set { make = value; }
        }

        public long? ColorLocalizedDictItemId
        {
            get { return colorLocalizedDictItemId; }
            set { colorLocalizedDictItemId = value; }
        }

        public string Color
        {
            get { return color; }
            set { color = value; }
        }

        public string Plate
        {
            get { return plate; }
            set { plate = value; }
        }

        public long? Sticker
        {
            get { return sticker; }
            set { sticker = value; }
        }

        public long? CandidateSticker
        {
            get { return candidateSticker; }
            set { candidateSticker = value; }
        }

        public string StickerString
        {
            // Formatted from the current sticker on every read. Null gives "not programmed",
            // 123456789 gives "123 456 789", and numbers of other lengths come back as plain
            // digits.
            get { return Utils.TextFormatUtil.FormatStickerNumber(sticker); }
        }

        public int? ParkingRate
        {
            get { return parkingRate; }
            set { parkingRate = value; }
        }

        public decimal? ParkingRateDec
        {
            get { return parkingRateDec; }
            set { parkingRateDec = value; }
        }

        public string ParkingRateFormatted
        {
            get { return parkingRateFormatted; }
            set { parkingRateFormatted = value; }
        }

        public long? PricingId
        {
            get { return pricingId; }
            set { pricingId = value; }
        }

        public DateTime? ValidTo
        {
            get { return validTo; }
            set { validTo = value; }
        }

        public DateTime? CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }

        public DateTime? ProgramDate
        {
            get { return programDate; }
            set { programDate = value; }
        }

        /// <summary>
        ///     Number of Resident suite number
        ///     Used at Resident tenant type only.
        /// </summary>
        public string SuiteNumber
        {
            get { return suiteNumber; }
            set { suiteNumber = value; }
        }

        /// <summary>
        ///     Number of confirmation ticket
        ///     Used at Resident tenant type only.
        /// </summary>
        public string VTicket
        {
            get { return vTicket; }
            set { vTicket = value; }
        }

        /// <summary>
        ///     Number of proposal ticket
        ///     Used at Resident tenant type only.
        /// </summary>
        public string VTicketProposal
        {
            get { return vTicketProposal; }
            set { vTicketProposal = value; }
        }

        /// <summary>
        ///     return the confirmation ticket number when exist
        ///     or the proposal ticket number when only exists.
        /// </summary>
        public string VTicketGridDisplay
        {
            get
            {
                // An empty ticket counts as missing. A vTicket of "" with a proposal of "A12"
                // gives "A12", and when both are null the result is null.
                if (!string.IsNullOrEmpty(vTicket))
                    return vTicket;
                else
                    return vTicketProposal;
            }
        }

        public long? VipCarVipLocationId
        {
            get { return vipCarVipLocationId; }
            set { vipCarVipLocationId = value; }
        }

        /// <summary>
        /// The custom field info.
        /// Used at Reverse Lookup and Tenant management.
        /// </summary>
        public string CustomField
        {
            get { return customField; }
            set { customField = value; }
        }

        /// <summary>
        /// The car model info.
        /// Used at Reverse Lookup and Tenant management.
        /// </summary>
        public string Model
        {
            get { return model; }
            set { model = value; }
        }

        /// <summary>
        /// The dedicated spot info.
        /// Used at Reverse Lookup and Tenant management.
        /// </summary>
        public string DedicatedSpot
        {
            get { return dedicatedSpot; }
            set { dedicatedSpot = value; }
        }

        /// <summary>
        /// The transponder number info.
        /// Used at Reverse Lookup and Tenant management.
        /// </summary>
        public string TransponderNo
        {
            get { return transponderNo; }
            set { transponderNo = value; }
        }
    }
}
