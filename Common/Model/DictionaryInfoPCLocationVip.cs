/*
 * Holds one dictionary entry with its dictionary id, a localized item id and a display name.
 * EmployeeInfoPCLocationVip keeps a list of these as its LocalizedItemList.
 */
namespace Common.Model
{
    public class DictionaryInfoPCLocationVip
    {
        private long dictionaryId;
        private string name;
        private long localizedItemId;

        public DictionaryInfoPCLocationVip()
        {
        }

        /// <summary>
        /// Takes the localized item id before the name, unlike the field order, so positional
        /// callers must pass it second.
        /// </summary>
        public DictionaryInfoPCLocationVip(
            long _dictionaryId,
            long _localizedItemId,
            string _name
            ) {
            dictionaryId = _dictionaryId;
            name = _name;
            localizedItemId = _localizedItemId;
        }

        public long DictionaryId
        {
            get { return dictionaryId; }
            set { dictionaryId = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public long LocalizedItemId
        {
            get { return localizedItemId; }
            set { localizedItemId = value; }
        }
    }
}
