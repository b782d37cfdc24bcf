/*
 * Describes an employee carried by a login result: id, name, the locations the employee can use
 * and a list of dictionary entries. AdminLoginResult and EmployeeLoginResult each hold one as
 * their Result.
 */
using System.Collections.Generic;

namespace Common.Model
{
    public class EmployeeInfoPCLocationVip
    {
        private long id;
        private string name;
        private List<LocationInfoPCLocationVip> locationList;
        private List<DictionaryInfoPCLocationVip> localizedItemList;

        /// <summary>
        /// Starts both lists empty so callers can add entries without a null check.
        /// </summary>
        public EmployeeInfoPCLocationVip()
        {
            this.locationList = new List<LocationInfoPCLocationVip>();
            this.localizedItemList = new List<DictionaryInfoPCLocationVip>();
        }

        /// <summary>
        /// Stores the given lists by reference, so later changes to the caller's lists show here
        /// and a null argument leaves that property null.
        /// </summary>
        public EmployeeInfoPCLocationVip(
            long _id,
            string _name,
            List<LocationInfoPCLocationVip> _locationList,
            List<DictionaryInfoPCLocationVip> _localizedItemList
            ) {
            id = _id;
            name = _name;
            locationList = _locationList;
            localizedItemList = _localizedItemList;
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

        public List<LocationInfoPCLocationVip> LocationList
        {
            get { return locationList; }
            set { locationList = value; }
        }

        public List<DictionaryInfoPCLocationVip> LocalizedItemList
        {
            get { return localizedItemList; }
            set { localizedItemList = value; }
        }
    }
}
