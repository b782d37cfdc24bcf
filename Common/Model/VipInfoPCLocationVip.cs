/*
 * Holds one VIP contact attached to a tenant Result: a combined name, a phone, and separate first
 * and last names. The combined and split names are stored independently and are never derived from
 * one another.
 */
namespace Common.Model
{
    public class VipInfoPCLocationVip
    {
        private string name;
        private string phone;
        private string firstName;
        private string lastName;

        public VipInfoPCLocationVip()
        {
        }

        /// <summary>
        /// Every parameter is optional, yet a call with no arguments still binds to the
        /// parameterless constructor, which also leaves all four null.
        /// </summary>
        public VipInfoPCLocationVip(
            string _name = null,
            string _phone = null,
            string _firstName = null,
            string _lastName = null
        ) {
            name = _name;
            phone = _phone;
            firstName = _firstName;
            lastName = _lastName;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }

        public string FirstName
        {
            get { return firstName; }
            set { firstName = value; }
        }

        public string LastName
        {
            get { return lastName; }
            set { lastName = value; }
        }
    }
}
