/*
 * Holds one imported VIP registration line: its Line number, unit number, vehicle make, model,
 * color and plate, optional dictionary item ids for make and color, a spot and a transponder
 * number. It also holds up to four drivers, each with first name, last name, phone and original
 * phone, plus an import status and message.
 */
namespace Common.Model
{
    public class VipRegisterModel
    {
        public VipRegisterModel()
        {
        }

        /// <summary>
        /// Fills only driver 1, so drivers 2 to 4 stay null until set through their properties. The
        /// transponder number is taken right after the spot and before the driver fields, although
        /// it is assigned last.
        /// </summary>
        public VipRegisterModel(
            int _line,
            string _unitNumber,
            string _make,
            long? _makeDictItemId,
            string _model,
            string _color,
            long? _colorDictItemId,
            string _plate,
            string _spot,
            string _transponderNo,
            string _driver1FirstName,
            string _driver1LastName,
            string _driver1Phone,
            string _driver1OriginalPhone
        ) {
            Line = _line;
            UnitNumber = _unitNumber;
            Make = _make;
            MakeDictItemId = _makeDictItemId;
            Model = _model;
            Color = _color;
            ColorDictItemId = _colorDictItemId;
            Plate = _plate;
            Spot = _spot;
            Driver1FirstName = _driver1FirstName;
            Driver1LastName = _driver1LastName;
            Driver1Phone = _driver1Phone;
            Driver1OriginalPhone = _driver1OriginalPhone;
            TransponderNo = _transponderNo;
        }

        public int Line { get; set; }
        public string UnitNumber { get; set; }
        public string Make { get; set; }
        public long? MakeDictItemId { get; set; }
        public string Model { get; set; }
        public string Color { get; set; }
        public long? ColorDictItemId { get; set; }
        public string Plate { get; set; }
        public string Spot { get; set; }
        public string TransponderNo { get; set; }
        public string Driver1FirstName { get; set; }
        public string Driver1LastName { get; set; }
        public string Driver1Phone { get; set; }
        public string Driver1OriginalPhone { get; set; }
        public string Driver2FirstName { get; set; }
        public string Driver2LastName { get; set; }
        public string Driver2Phone { get; set; }
        public string Driver2OriginalPhone { get; set; }
        public string Driver3FirstName { get; set; }
        public string Driver3LastName { get; set; }
        public string Driver3Phone { get; set; }
        public string Driver3OriginalPhone { get; set; }
        public string Driver4FirstName { get; set; }
        public string Driver4LastName { get; set; }
        public string Driver4Phone { get; set; }
        public string Driver4OriginalPhone { get; set; }

        /// <summary>
        /// Never set by the constructor, so each new row starts with status 0 and a null message
        /// until they are assigned.
        /// </summary>
        public byte ImportStatus { get; set; }
        public string ImportMessage { get; set; }
    }
}
