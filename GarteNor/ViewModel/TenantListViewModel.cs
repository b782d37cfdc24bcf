/*
 * Backs a tenant list screen: keeps the locations and dictionaries handed in by the caller, loads
 * the selected location's tenants from the web service into a binding source, and exports, sorts
 * or deletes them. ReloadData queries each of three tenant types to count them, and only the type
 * matching ShowOption fills the list. Grid row indexes are mapped to tenants by their position in
 * the held list, which SortData keeps in step by replacing that list with the sorted one.
 * ReloadLocations must run before ReloadData, because GetSelectedLocation reads the locations
 * list, which is null until then.
 */
using Common.Model;
using Common.Model.RequestModel;
using Common.Model.ResponseModel;
using PCLocationVipExportTool;
using PCLocationVipWSClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GarteNor.ViewModel
{
    public class TenantListViewModel
    {
        #region VARIABLES

        private string locationName;
        private List<TenantModel> tenants = new List<TenantModel>();
        private List<LocationInfoPCLocationVip> locations;
        private List<DictionaryInfoPCLocationVip> dictionaries;

        public string LocationName
        {
            get
            {
                return locationName;
            }

            set
            {
                locationName = value;
            }
        }

        public List<LocationInfoPCLocationVip> Locations
        {
            get
            {
                return locations;
            }

            set
            {
                this.locations = value;
            }
        }

        public List<DictionaryInfoPCLocationVip> Dictionaries
        {
            get
            {
                return dictionaries;
            }

            set
            {
                dictionaries = value;
            }
        }

        /// <summary>
        /// Tenant type shown in the list, 0 to 2; any other value leaves the list empty while the
        /// counts are still filled.
        /// </summary>
        public byte ShowOption
        {
            get;
            set;
        }

        #endregion
        public TenantListViewModel()
        {
        }

        #region METHODS
        public int[] ReloadData(BindingSource bs, int index, bool checkLocation, string name = "", string businessName = "", string phone = "", string sticker = "", string suite = "")
        {
            // One slot per tenant type 0, 1 and 2, each holding the number of tenants the service
            // returned for that type.
            int[] tenantCounts = new int[3];
            bs.Clear();

            // GetSelectedLocation falls back to the first location, so this is null only when the
            // locations list is empty.
            if (GetSelectedLocation(index) != null)
            {
                bs.Clear();
                this.tenants.Clear();
                GetTenantListResponse response = null;

                // When checkLocation is false, the list and binding source end up cleared and
                // every count stays 0.
                if (checkLocation)
                {
                    for (int i = 0; i < tenantCounts.Count(); i++)
                    {
                        // The same filters are sent for every type, and only TenantType changes,
                        // so each reload makes three service calls.
                        GetTenantListResponse serverTenants = WSClient.GetTenantList(new GetTenantListRequest { LocationId = GetSelectedLocation(index).Id, TenantType = (byte)i, BusinessName = businessName, VipName = name, Phone = phone, Sticker = sticker, Suite = suite });

                        if (serverTenants != null && serverTenants.GetTenantList2Result != null && serverTenants.GetTenantList2Result.Result != null)
                        {
                            // A reply without a list, such as a refusal, leaves the count at 0.
                            tenantCounts[i] = serverTenants.GetTenantList2Result.Result.Count;
                        }

                        // Example: with ShowOption 1, the reply for type 1 is kept to fill the
                        // list.
                        if (i == ShowOption) response = serverTenants;
                    }

                    // With no usable reply for the shown type, the counts are returned and the
                    // list stays empty.
                    if (response == null || response.GetTenantList2Result == null || response.GetTenantList2Result.Result == null)
                    {
                        return tenantCounts;
                    }


                    foreach (Result item in response.GetTenantList2Result.Result)
                    {
                        // The first VIP supplies the name and phone; a tenant without VIPs gets
                        // nulls.
                        VipInfoPCLocationVip vipInfo = item.VipList.FirstOrDefault();
                        if (vipInfo == null)
                        {
                            this.tenants.Add(new TenantModel(item, null, null, null));
                        }
                        else
                        {
                            this.tenants.Add(new TenantModel(item, vipInfo.FirstName, vipInfo.LastName, vipInfo.Phone));
                        }
                    }

                    foreach (TenantModel item in this.tenants)
                    {
                        bs.Add(item);
                    }
                }
            }



            return tenantCounts;
        }

        public void ReloadLocations(BindingSource bsLocations, BindingSource bsDictionaries, List<LocationInfoPCLocationVip> locations, List<DictionaryInfoPCLocationVip> dictionaries, string IsRememberMeLocation)
        {
            bsLocations.Clear();

            // A null list leaves the locations source empty and the previous locations kept.
            if (locations == null)
            {
                return;
            }

            this.locations = locations;

            foreach (LocationInfoPCLocationVip location in locations)
            {
                bsLocations.Add(location);
            }

            // With no dictionaries, the locations are stored but neither the placeholder nor the
            // location name is set.
            if (dictionaries == null)
            {
                return;
            }

            this.dictionaries = dictionaries;

            foreach (DictionaryInfoPCLocationVip dictionary in dictionaries)
            {
                bsDictionaries.Add(dictionary);
            }

            // The placeholder goes only into the binding source, after the real locations. With 3
            // locations it sits at index 3, so GetSelectedLocation(3) falls back to the first
            // location.
            LocationInfoPCLocationVip defaultLocation = new LocationInfoPCLocationVip { Name = " — Select — " };
            bsLocations.Add(defaultLocation);

            // With no remembered location, the last location's name is used, or an empty string
            // when there are none.
            if (String.IsNullOrEmpty(IsRememberMeLocation))
                this.locationName = locations.Count > 0 ? locations.ElementAt<LocationInfoPCLocationVip>(locations.Count - 1).Name : "";
            else
                this.locationName = IsRememberMeLocation;
        }

        public TenantModel GetSelectedTenant(int index)
        {
            // ElementAt throws for an index outside the tenant list.
            return this.tenants.ElementAt<TenantModel>(index);
        }

        public LocationInfoPCLocationVip GetSelectedLocation(int index)
        {
            // An index of -1 or one past the end returns the first location, or null if the list
            // is empty.
            if (index > -1 && index < locations.Count)
            {
                return locations.ElementAt<LocationInfoPCLocationVip>(index);
            }
            else
            {
                return locations.FirstOrDefault();
            }
        }

        public List<DictionaryInfoPCLocationVip> GetDictionary()
        {
            return this.dictionaries;
        }

        public List<TenantModel> GetAllTenants()
        {
            return this.tenants;
        }

        public bool ExportToCSV(DataGridViewSelectedRowCollection selectedRows)
        {
            return ExporterTool.ExportToCSV<TenantModel>(this.GetSelectedTenants(selectedRows), this.locationName);
        }

        public void ExportToPDF(Dictionary<int, TenantModel> selectedTenants)
        {
            ExporterTool.ExportToPDF(this.GetSelectedTenants(selectedTenants), this.locationName);
        }

        public List<TenantModel> GetSelectedTenants(DataGridViewSelectedRowCollection selectedRows)
        {
            List<TenantModel> tenants = new List<TenantModel>();
            // With no rows selected, every tenant is exported; otherwise each row index picks the
            // tenant at the same position. Both results are ordered by Name.
            if (selectedRows.Count == 0)
            {
                return this.tenants.OrderBy(t => t.Name).ToList();
            }
            else
            {
                foreach (DataGridViewRow row in selectedRows)
                {
                    tenants.Add(this.tenants.ElementAt<TenantModel>(row.Index));
                }
                return tenants.OrderBy(t => t.Name).ToList();
            }
        }

        public List<TenantModel> GetSelectedTenants(Dictionary<int, TenantModel> selectedTenants)
        {
            // Only the dictionary's values are used; the keys play no part in the order, which is
            // by Name.
            return selectedTenants.Select(t => t.Value).ToList().OrderBy(t => t.Name).ToList();
        }

        public bool DeleteRegisterVip(long tenantId)
        {
            DeleteRegisterVipResponse res = WSClient.DeleteRegisterVip(tenantId);
            // A null reply gives false; a reply whose DeleteRegisterVipResult is null throws, and
            // nothing here catches it.
            return res != null && res.DeleteRegisterVipResult.SuccessBool;
        }


        public void SortData(BindingSource bs, string columnName, bool IsSortUp)
        {
            bs.Clear();
            List<TenantModel> sortedList = null;

            if (IsSortUp)
            {
                // columnName must name a public TenantModel property; its value is read through
                // reflection for each tenant to sort ascending.
                sortedList = GetAllTenants().OrderBy(x => x.GetType().GetProperty(columnName).GetValue(x, null)).ToList();
            }
            else
            {
                // When IsSortUp is false, the same reflected value is sorted descending.
                sortedList = GetAllTenants().OrderByDescending(x => x.GetType().GetProperty(columnName).GetValue(x, null)).ToList();
            }


            // The sorted list replaces the held one, so later row indexes, selections and exports
            // match the order on screen.
            this.tenants = sortedList;
            foreach (TenantModel tenant in sortedList)
            {
                bs.Add(tenant);
            }
        }
        #endregion
    }
}
