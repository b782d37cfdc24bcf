/*
 * Imports tenants from a CSV file. The view model parses the chosen file into lines that each have
 * an ImportStatus, and the grid shows them. Import sends only the lines with status 0 to
 * VipRegister. The server's answer and the failed lines are then merged into a result view model,
 * which the result dialog shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.Enums;
using Common.Model;
using GarteNor.ViewModel;

namespace GarteNor.View
{
    /// <summary>
    /// Picks a CSV file of tenants, shows each line's parse result, and registers the lines that
    /// parsed; closes with OK when any tenant was imported.
    /// </summary>
    public class ImportTenantsForm : BaseForm
    {
        private ImportTenantsViewModel itvm = new ImportTenantsViewModel();
        /// <summary>
        /// Using a type as the DataSource lets the grid build its columns before any line is
        /// loaded.
        /// </summary>
        private BindingSource bsLines = new BindingSource { DataSource = typeof(ParseLineItem) };

        public Label lFileName;
        public DataGridView gvLines;
        public Button btnSelectFile;
        public Button btnImport;
        public Button btnCancel;

        public ImportTenantsForm(long locationId, bool isDedicatedSpotEnable)
        {
            // The view model settings go in first; InitializeComponent also reads the view model's
            // FileName for the label.
            itvm.LocationId = locationId;
            itvm.IsDedicatedSpotEnable = isDedicatedSpotEnable;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            FormLayout.Dialog(this, "Import tenants from CSV", 520, 420);
            btnSelectFile = FormLayout.Button(this, "Select file", 20, 15, btnSelectFile_Click);
            lFileName = FormLayout.Label(this, itvm.FileName, 150, 21, 350);
            gvLines = FormLayout.Add(this, new DataGridView { Height = 290, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, DataSource = bsLines }, 20, 60, 480);
            btnImport = FormLayout.Button(this, "Import", 140, 370, btnImport_Click);
            btnCancel = FormLayout.Button(this, "Cancel", 270, 370, (s, e) => Close());
            btnCancel.DialogResult = DialogResult.Cancel;
            CancelButton = btnCancel;
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            itvm.ParseFile();
            lFileName.Text = itvm.FileName;
            itvm.ReloadData(bsLines);
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Status 0 marks a parsed line; a null VipList counts as having none.
            VipRegisterModel[] rows = (itvm.VipList ?? new List<VipRegisterModel>()).Where(v => v.ImportStatus == 0).ToArray();
            if (rows.Length == 0)
            {
                ShowAlert("There is no valid line to import.", Enums.AlertDialogMode.SingleButton);
                return;
            }
            List<VipRegisterModel> result = itvm.VipRegister(itvm.LocationId, rows);
            // A null answer stops the import with a message and keeps the form open.
            if (result == null)
            {
                ShowAlert("The tenants could not be imported: the server did not answer.", Enums.AlertDialogMode.SingleButton);
                return;
            }
            // The lines that did not parse are shown beside the server's answer for the others.
            var resultViewModel = new ImportTenantsResultViewModel(result.Concat(itvm.VipList.Where(v => v.ImportStatus != 0)).OrderBy(v => v.Line).ToList());
            new ImportTenantsResultForm(resultViewModel).ShowDialog();
            // The form closes with OK only when at least one tenant was imported; otherwise it
            // stays open.
            if (resultViewModel.ImportedTenants > 0)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }

    /// <summary>
    /// Counts of an import and the lines that were not imported, with their messages.
    /// </summary>
    public class ImportTenantsResultForm : BaseForm
    {
        private BindingSource bsNotImported = new BindingSource { DataSource = typeof(NotImportedTenant) };

        public ImportTenantsResultForm(ImportTenantsResultViewModel itrvm)
        {
            FormLayout.Dialog(this, "Import result", 420, 330);
            FormLayout.Label(this, string.Format("All: {0}    Imported: {1}    Not imported: {2}",
                itrvm.AllTenants, itrvm.ImportedTenants, itrvm.NotImportedTenants), 20, 15, 380);
            FormLayout.Add(this, new DataGridView { Height = 220, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, DataSource = bsNotImported }, 20, 45, 380);
            // The grid is filled after it has been bound to the source.
            itrvm.ReloadData(bsNotImported);
            AcceptButton = FormLayout.Button(this, "OK", 155, 280, (s, e) => Close());
        }
    }
}
