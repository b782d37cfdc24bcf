using System;
using System.Collections.Generic;
using System.Linq;
using Common.Model;
using GarteNor.ViewModel;
using System.Windows.Forms;

namespace GarteNor.View
{
    public partial class PDFPrintoutConfigForm : Form
    {
        private PDFPrintoutConfigViewModel ppcvm = new PDFPrintoutConfigViewModel();

        /// <summary>
        /// Leaves Tenants and LocationName unset on the view model.
        /// </summary>
        public PDFPrintoutConfigForm()
        {
            InitializeComponent();
        }

        public PDFPrintoutConfigForm(List<TenantModel> tenants, string locationName)
        {
            InitializeComponent();

            // set the tenants
            ppcvm.Tenants = tenants;

            // set the location name on this VM
            ppcvm.LocationName = locationName;
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            // generate PDF here!
            ppcvm.ExportToPDF();

            // after gen PDF, close
            Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Order is row * 3 + column, so row 1, column 2 gives 5; the printableCellN names do not
        /// follow this order.
        /// </summary>
        private void printableCell_Click(object sender, EventArgs e)
        {
            // Only PrintableCell Click events are wired to this handler, so the cast holds.
            Controls.PrintableCell pc = (Controls.PrintableCell)sender;
            // get the pc's order and pass it into the VM
            ppcvm.UpdateSelectedCellsList(pc.Order);
        }
    }
}
