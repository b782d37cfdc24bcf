/*
 * Holds a dealer's numeric id and display name as a settable pair. The parameterless constructor
 * leaves the id at 0 and the name null until the properties are set.
 */
namespace Common.Model
{
    /// <summary>
    /// Model class containing dealer credentials.
    /// </summary>
    public class DealerModel
    {
        public DealerModel()
        {
        }

        public DealerModel(long _dealerId, string _dealerName)
        {
            dealerId = _dealerId;
            dealerName = _dealerName;
        }

        private long dealerId;
        private string dealerName;

        public long DealerId
        {
            get { return dealerId; }
            set { dealerId = value; }
        }

        public string DealerName
        {
            get { return dealerName; }
            set { dealerName = value; }
        }
    }
}
