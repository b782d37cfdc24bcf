/*
 * Writes a tenant's sticker or key chain chip. The form's fields are first copied into the tenant.
 * A WaitForm then runs a worker that keeps asking the view model to program the chip until an
 * attempt answers or the user cancels. A result of 1 records the tenant in ProgrammedTenants, and
 * a chip that is already programmed can be overwritten after a prompt. Other codes become a
 * message. InitTenantsAndLocation can load a tenant so that the save methods can be called
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Common.Enums;
using Common.Model;
using GarteNor.View;
using GarteNor.ViewModel;

namespace GarteNor.NFCWriter
{
    /// <summary>
    /// Programs the selected tenant's sticker or key chain: shows the tenant, takes the fields
    /// SaveTenant sends, and reads the chip through the view model while the WaitForm is up.
    /// </summary>
    public class ProgramStickerForm : BaseForm
    {
        public ProgramStickerViewModel psvm = new ProgramStickerViewModel();
        public List<TenantModel> ProgrammedTenants = new List<TenantModel>();
        /// <summary>
        /// Set to true by the key chain button; the shown code never sets it back to false.
        /// </summary>
        public bool isKeyChain;
        /// <summary>
        /// Records a cancel-all from the WaitForm; a plain cancel leaves it false.
        /// </summary>
        public bool wasCancelAll;
        /// <summary>
        /// Fallback text that is written into the custom field when the user leaves it empty.
        /// </summary>
        public string CustomTMP;

        public Label tbBatchInfo;
        public Label lTenant;
        public ComboBox cbPricing;
        public TextBox tbParkingRate;
        public DateTimePicker dtpValidTo;
        public TextBox tbVTicket;
        public TextBox tbCustom;
        public Label lDedicatedSpot;
        public TextBox tbDedicatedSpot;
        public Button btnSave;
        public Button btnSaveKeyChain;
        public Button btnCancel;
        private BindingSource bsPricing = new BindingSource();

        public ProgramStickerForm(LocationInfoPCLocationVip location)
        {
            psvm.Location = location;
            InitializeComponent();
            psvm.ReloadData(bsPricing);
            lDedicatedSpot.Visible = tbDedicatedSpot.Visible = location.IsDedicatedSpotEnable;
        }

        public void InitTenantsAndLocation(Dictionary<int, TenantModel> tenants, LocationInfoPCLocationVip location)
        {
            psvm.Location = location;
            // Only the first entry is used, and an empty dictionary makes First throw.
            psvm.Tenant = tenants.Values.First();
            TenantModel t = psvm.Tenant;
            // The dictionary key is shown plus one, so key 0 reads as row 1. The label stays
            // hidden unless something else makes it visible.
            tbBatchInfo.Text = string.Format("Batch programming: row {0}", tenants.Keys.First() + 1);
            lTenant.Text = string.Format("{0}\n{1} {2}, {3}\nPlate: {4}    Suite: {5}\nSticker: {6}",
                t.Name, t.Make, t.Model, t.Color, t.Plate, t.SuiteNumber, t.StickerString);
            FormLayout.ShowRate(t, location, cbPricing, tbParkingRate, dtpValidTo);
            tbVTicket.Text = t.VTicket;
            tbCustom.Text = t.CustomField;
            tbDedicatedSpot.Text = t.DedicatedSpot;
        }

        public string GetCustom()
        {
            return tbCustom.Text;
        }

        private void InitializeComponent()
        {
            FormLayout.Dialog(this, "Program sticker", 440, 400);
            tbBatchInfo = FormLayout.Label(this, "", 20, 10, 400);
            tbBatchInfo.Visible = false;
            lTenant = FormLayout.Label(this, "", 20, 35, 400);
            lTenant.Height = 75;
            FormLayout.Label(this, "Pricing", 20, 120);
            cbPricing = FormLayout.ComboBox(this, bsPricing, "Name", 160, 120);
            FormLayout.Label(this, "Parking rate", 20, 150);
            tbParkingRate = FormLayout.TextBox(this, 160, 150);
            FormLayout.Label(this, "Valid to", 20, 180);
            dtpValidTo = FormLayout.Add(this, new DateTimePicker { ShowCheckBox = true, Format = DateTimePickerFormat.Short }, 160, 180, 200);
            FormLayout.Label(this, "vTicket", 20, 210);
            tbVTicket = FormLayout.TextBox(this, 160, 210);
            FormLayout.Label(this, "Custom field", 20, 240);
            tbCustom = FormLayout.TextBox(this, 160, 240);
            lDedicatedSpot = FormLayout.Label(this, "Dedicated spot", 20, 270);
            tbDedicatedSpot = FormLayout.TextBox(this, 160, 270);
            btnSave = FormLayout.Button(this, "Program", 20, 340, (s, e) => btnSave_Click(true));
            btnSaveKeyChain = FormLayout.Button(this, "Key Chain", 160, 340, (s, e) => btnSaveKeyChain_Click(true));
            btnCancel = FormLayout.Button(this, "Cancel", 300, 340, (s, e) => Close());
            btnCancel.DialogResult = DialogResult.Cancel;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Programs the tenant's sticker; with closeForm a success closes the shown form with OK.
        /// </summary>
        public void btnSave_Click(bool closeForm)
        {
            Program(false, closeForm);
        }

        public void btnSaveKeyChain_Click(bool closeForm)
        {
            isKeyChain = true;
            Program(true, closeForm);
        }

        private void ApplyFields()
        {
            TenantModel t = psvm.Tenant;
            if (string.IsNullOrEmpty(tbCustom.Text))
                tbCustom.Text = CustomTMP;
            FormLayout.ApplyRate(t, cbPricing, tbParkingRate, dtpValidTo);
            t.VTicket = tbVTicket.Text;
            t.CustomField = tbCustom.Text;
            t.DedicatedSpot = tbDedicatedSpot.Text;
        }

        private void Program(bool isKey, bool closeForm)
        {
            ApplyFields();
            bool overwrite = false;
            while (true)
            {
                long result = 0;
                // Each attempt is bracketed by a call whose last argument is 1 before the wait and
                // 2 after it; the worker's calls pass 0.
                psvm.ProgramSticker(false, isKey, 1);
                var waitForm = new WaitForm();
                waitForm.Worker = () =>
                {
                    // A read with no chip on the reader (-3) is tried again until one answers.
                    while (!waitForm.WasCancel && !waitForm.WasCancelAll)
                    {
                        // The closure captures overwrite, so the pass that follows a confirmed
                        // prompt programs with true.
                        result = psvm.ProgramSticker(overwrite, isKey, 0);
                        if (result != (long)Enums.NFCOperationStatus.StickerNumberNotFound)
                            break;
                        Thread.Sleep(300);
                    }
                };
                if (waitForm.ShowDialog() == DialogResult.Abort)
                    result = -1L;
                // This call runs before the cancel checks, so the closing call happens on every
                // exit from the wait.
                psvm.ProgramSticker(false, isKey, 2);
                if (waitForm.WasCancelAll)
                    wasCancelAll = true;
                if (waitForm.WasCancel || waitForm.WasCancelAll)
                    return;
                if (result == 1L)
                {
                    ProgrammedTenants.Add(psvm.Tenant);
                    // When the form is not shown, as when the save methods are called directly, it
                    // is left open; the tenant is still recorded in ProgrammedTenants.
                    if (closeForm && Visible)
                    {
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    return;
                }
                // If the user declines the prompt, the code falls through. The result is below
                // -10, so no second message is shown and the method returns.
                if (result < -10L && ShowAlert("This chip is already programmed. Overwrite it?", Enums.AlertDialogMode.DoubleButton) == DialogResult.OK)
                {
                    overwrite = true;
                    continue;
                }
                if (result >= -10L)
                    ShowAlert(Message(result), Enums.AlertDialogMode.SingleButton);
                return;
            }
        }

        /// <summary>
        /// Maps an error code to text. Any code not listed is shown with its number.
        /// </summary>
        private static string Message(long result)
        {
            switch (result)
            {
                case (long)Enums.NFCOperationStatus.NoReadersFound: return "No NFC reader found.";
                case (long)Enums.NFCOperationStatus.InvalidStickerNumber: return "Invalid sticker number.";
                case (long)Enums.NFCOperationStatus.CouldNotGenerateStickerInfo: return "Could not generate the sticker information.";
                case (long)Enums.NFCOperationStatus.SaveError: return "The server did not answer.";
                case (long)Enums.NFCOperationStatus.OtherError: return "The chip could not be written.";
                case -1L: return "Unexpected error.";
                default: return string.Format("The server refused the sticker (error code {0}).", result);
            }
        }
    }
}
