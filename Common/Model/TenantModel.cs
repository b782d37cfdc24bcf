/*
 * Extends a tenant Result with a display name, split first and last names, a phone number and a
 * registration status. Three constructors build it: from a Result with separate first and last
 * names, from a PrintResult with one combined name, or from individual values. Each copies the
 * fields one by one and recomputes ParkingRateDec. Status is read live from Sticker, while
 * OriginalStatus records its value at construction, so the two differ once Sticker changes.
 * Surname and Firstname split Name at its first space when no separate value was stored.
 */
using System;
using System.Linq;
using static Common.Enums.Enums;

namespace Common.Model
{
    public class TenantModel : Result
    {
        private string surname;
        private string firstname;

        public TenantModel() { }

        /// <summary>
        /// Copies every field of the given Result except CandidateSticker, which stays null.
        /// VipList is shared with the source rather than copied, so adding a contact here also adds
        /// it there. _tenantInfo must not be null.
        /// </summary>
        public TenantModel(
            Result _tenantInfo,
            string _firstName = null,
            string _lastName = null,
            string _phone = null
        ) {
            Id = _tenantInfo.Id;
            TenantType = _tenantInfo.TenantType;
            // Null parts still leave the separating space. A first name of "Ann" with no last name
            // gives "Ann ", and both null give " ".
            Name = $"{_firstName} {_lastName}";
            Firstname = _firstName;
            Surname = _lastName;
            Phone = _phone;
            MakeLocalizedDictItemId = _tenantInfo.MakeLocalizedDictItemId;
            ColorLocalizedDictItemId = _tenantInfo.ColorLocalizedDictItemId;
            Make = _tenantInfo.Make;
            Color = _tenantInfo.Color;
            Plate = _tenantInfo.Plate;
            Sticker = _tenantInfo.Sticker;
            ParkingRate = _tenantInfo.ParkingRate;
            // A null ParkingRate reaches the object overload of Convert.ToDecimal and yields 0, so
            // ParkingRateDec becomes 0 rather than null. A rate of 1250 yields 12.5.
            ParkingRateDec = Convert.ToDecimal(_tenantInfo.ParkingRate) / 100;
            ParkingRateFormatted = _tenantInfo.ParkingRateFormatted;
            PricingId = _tenantInfo.PricingId;
            ValidTo = _tenantInfo.ValidTo;
            CreateDate = _tenantInfo.CreateDate;
            ProgramDate = _tenantInfo.ProgramDate;
            VTicket = _tenantInfo.VTicket;
            VipList = _tenantInfo.VipList;
            SuiteNumber = _tenantInfo.SuiteNumber;
            VTicketProposal = _tenantInfo.VTicketProposal;
            // Status is derived from Sticker, so this must stay after the Sticker assignment. If
            // it were moved above it, OriginalStatus would always be Unregistered.
            OriginalStatus = Status;
            VipCarVipLocationId = _tenantInfo.VipCarVipLocationId;
            CustomField = _tenantInfo.CustomField;
            Model = _tenantInfo.Model;
            DedicatedSpot = _tenantInfo.DedicatedSpot;
            TransponderNo = _tenantInfo.TransponderNo;
        }

        /// <summary>
        /// Makes the same copy as the Result constructor, but Name is taken whole and Firstname and
        /// Surname stay unset, so both getters split Name. TenantPrintInfo is not carried over.
        /// </summary>
        public TenantModel(
            PrintResult _tenantInfo,
            string _name = null,
            string _phone = null
        ) {
            Id = _tenantInfo.Id;
            TenantType = _tenantInfo.TenantType;
            Name = _name;
            Phone = _phone;
            MakeLocalizedDictItemId = _tenantInfo.MakeLocalizedDictItemId;
            ColorLocalizedDictItemId = _tenantInfo.ColorLocalizedDictItemId;
            Make = _tenantInfo.Make;
            Color = _tenantInfo.Color;
            Plate = _tenantInfo.Plate;
            Sticker = _tenantInfo.Sticker;
            ParkingRate = _tenantInfo.ParkingRate;
            ParkingRateDec = Convert.ToDecimal(_tenantInfo.ParkingRate) / 100;
            ParkingRateFormatted = _tenantInfo.ParkingRateFormatted;
            PricingId = _tenantInfo.PricingId;
            ValidTo = _tenantInfo.ValidTo;
            CreateDate = _tenantInfo.CreateDate;
            ProgramDate = _tenantInfo.ProgramDate;
            VTicket = _tenantInfo.VTicket;
            VipList = _tenantInfo.VipList;
            SuiteNumber = _tenantInfo.SuiteNumber;
            VTicketProposal = _tenantInfo.VTicketProposal;
            OriginalStatus = Status;
            VipCarVipLocationId = _tenantInfo.VipCarVipLocationId;
            CustomField = _tenantInfo.CustomField;
            Model = _tenantInfo.Model;
            DedicatedSpot = _tenantInfo.DedicatedSpot;
            TransponderNo = _tenantInfo.TransponderNo;
        }

        /// <summary>
        /// Builds the model from raw values. Here createDate and programDate are required, although
        /// the properties they fill are nullable.
        /// </summary>
        public TenantModel(
            long _id,
            byte _tenantType,
            string _name,
            string _phone,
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
            DateTime _createDate,
            DateTime _programDate,
            string _suiteNumber,
            string _vTicket,
            string _vTicketProposal,
            long? _vipCarVipLocationId,
            string _customField,
            string _model,
            string _dedicatedSpot,
            string _transponderNo
        ) {
            Id = _id;
            TenantType = _tenantType;
            Name = _name;
            Phone = _phone;
            MakeLocalizedDictItemId = _makeLocalizedDictItemId;
            ColorLocalizedDictItemId = _colorLocalizedDictItemId;
            Make = _make;
            Color = _color;
            Plate = _plate;
            Sticker = _sticker;
            ParkingRate = _parkingRate;
            ParkingRateDec = Convert.ToDecimal(ParkingRate) / 100;
            ParkingRateFormatted = _parkingRateFormatted;
            PricingId = _pricingId;
            ValidTo = _validTo;
            CreateDate = _createDate;
            ProgramDate = _programDate;
            SuiteNumber = _suiteNumber;
            VTicket = _vTicket;
            VTicketProposal = _vTicketProposal;
            OriginalStatus = Status;
            VipCarVipLocationId = _vipCarVipLocationId;
            CustomField = _customField;
            Model = _model;
            DedicatedSpot = _dedicatedSpot;
            TransponderNo = _transponderNo;
        }

        public string Name { set; get; }
        public string Surname
        {
            get
            {
                // With no stored surname, returns the text after Name's first space, or all of
                // Name if it has no space. "Mary Ann Smith" gives "Ann Smith", and "Cher" gives
                // "Cher". Name must then be non-null, since Contains is called on it.
                if (string.IsNullOrEmpty(surname))
                {
                    if (!Name.Contains(' '))
                    {
                        return Name;
                    }
                    return Name.Substring(Name.IndexOf(' ') + 1);
                }
                return surname;
            }
            set { surname = value; }
        }
        public string Firstname
        {
            get
            {
                // Mirrors Surname. With no stored value it returns the text before the first
                // space, so "Mary Ann Smith" gives "Mary" and "Cher" again gives "Cher".
                if (string.IsNullOrEmpty(firstname))
                {
                    if (!Name.Contains(' '))
                    {
                        return Name;
                    }
                    return Name.Substring(0, Name.IndexOf(' '));
                }
                return firstname;
            }
            set { firstname = value; }
        }
        public string Phone { set; get; }
        /// <summary>
        /// Set by each non-default constructor from Status. The parameterless constructor leaves it
        /// at 0.
        /// </summary>
        public int OriginalStatus { set; get; }
        public int Status
        {
            get
            {
                // Any sticker value, even 0, counts as FullRegistration, and only a null sticker
                // gives Unregistered.
                if (Sticker != null)
                {
                    return (int)TenantStatus.FullRegistration;
                }
                else
                {
                    return (int)TenantStatus.Unregistered;
                }
            }
        }
    }
}
