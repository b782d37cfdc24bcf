/*
 * Holds one price entry of a location as an id and a name. The parameterless constructor leaves
 * them at 0 and null.
 */
namespace Common.Model
{
    public class PriceInfoPCLocationVip
    {
        private long id;
        private string name;

        public PriceInfoPCLocationVip()
        {
        }

        public PriceInfoPCLocationVip(
            long _id,
            string _name
        ) {
            id = _id;
            name = _name;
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
    }
}
