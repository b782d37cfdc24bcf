/*
 * Refills the location and dealer binding sources from the two lists this view model holds.
 */
using Common.Model;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GarteNor.ViewModel
{
    public class MainViewModel
    {
        #region VARIABLES
        private List<LocationInfoPCLocationVip> locations = new List<LocationInfoPCLocationVip>();
        private List<DealerModel> dealers = new List<DealerModel>();
        #endregion

        public MainViewModel()
        {
        }

        /// <summary>
        /// Each source is cleared before it is refilled in list order, so calling this again does
        /// not duplicate rows.
        /// </summary>
        public void ReloadData(BindingSource bsLocations, BindingSource bsDealers, string nameGuid = null, string address = null, long? dealer = null)
        {
            bsLocations.Clear();
            foreach (LocationInfoPCLocationVip location in this.locations)
            {
                bsLocations.Add(location);
            }

            bsDealers.Clear();
            foreach (DealerModel dealerModel in this.dealers)
            {
                bsDealers.Add(dealerModel);
            }
        }
    }
}
