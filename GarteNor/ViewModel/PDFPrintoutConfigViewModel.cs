/*
 * Holds the tenants, location name and toggled cell orders for a PDF printout, and hands the
 * tenants and name to ExporterTool to produce the file.
 */
using Common.Model;
using PCLocationVipExportTool;
using System.Collections.Generic;

namespace GarteNor.ViewModel
{
    public class PDFPrintoutConfigViewModel
    {
        #region VARIABLES
        private List<TenantModel> tenants = new List<TenantModel>();
        private List<int> selectedCells = new List<int>();
        private string locationName;

        public List<TenantModel> Tenants
        {
            get
            {
                return this.tenants;
            }
            set
            {
                this.tenants = value;
            }
        }

        public List<int> SelectedCells
        {
            get
            {
                return this.selectedCells;
            }
            set
            {
                this.selectedCells = value;
            }
        }

        public string LocationName
        {
            get
            {
                return this.locationName;
            }
            set
            {
                this.locationName = value;
            }
        }
        #endregion
        public PDFPrintoutConfigViewModel()
        {
        }
        #region METHODS

        public void ExportToPDF()
        {
            // Every tenant in Tenants is exported under LocationName.
            ExporterTool.ExportToPDF(this.tenants, this.locationName);
        }

        /// <summary>
        /// Toggles an order in SelectedCells: calling with 3 adds it, calling with 3 again removes
        /// it.
        /// </summary>
        public void UpdateSelectedCellsList(int order)
        {
            // While only this method changes the list, each order appears at most once; a list set
            // through SelectedCells may hold duplicates, and Remove takes out only the first.
            if (this.selectedCells.Contains(order))
            {
                this.selectedCells.Remove(order);
            }
            else
            {
                this.selectedCells.Add(order);
            }

        }
        #endregion
    }
}
