/*
 * Edits one tenant. InitTenantsAndLocation binds the make, colour and pricing lists and fills the
 * fields from the first tenant given. Save copies every field back into that tenant and sends it
 * through the view model. SetLocation must run after the controls exist, because it fills their
 * binding sources and shows or hides the dedicated spot and transponder rows.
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
    /// Edits the fields SaveTenantFields sends for the tenant selected in the tenant list.
    /// </summary>
    public class EditTenantForm : BaseForm
    {
        private ProgramStickerViewModel psvm = new ProgramStickerViewModel();
        private BindingSource bsMake = new BindingSource();
        private BindingSource bsColor = new BindingSource();
        private BindingSource bsPricing = new BindingSource();

        public TextBox tbFirstName;
        public TextBox tbLastName;
        public TextBox tbPhone;
        public TextBox tbSuite;
        public TextBox tbPlate;
        public TextBox tbModel;
        public ComboBox cbMake;
        public ComboBox cbColor;
        public ComboBox cbPricing;
        public TextBox tbParkingRate;
        public DateTimePicker dtpValidTo;
        public TextBox tbCustom;
        public Label lDedicatedSpot;
        public TextBox tbDedicatedSpot;
        public Label lTransponder;
        public TextBox tbTransponder;
        public Button btnSave;
        public Button btnCancel;

        public EditTenantForm(LocationInfoPCLocationVip location, List<DictionaryInfoPCLocationVip> dictionaries)
        {
            // The controls are created first, because SetLocation toggles their visibility.
            InitializeComponent();
            SetLocation(location, dictionaries);
        }

        public void InitTenantsAndLocation(Dictionary<int, TenantModel> tenants, LocationInfoPCLocationVip location, List<DictionaryInfoPCLocationVip> dictionaries)
        {
            SetLocation(location, dictionaries);
            TenantModel t = tenants.Values.First();
            psvm.Tenant = t;
            // The first entry of VipList holds the driver's name; a null or empty list leaves both
            // name fields empty.
            VipInfoPCLocationVip driver = t.VipList?.FirstOrDefault();
            tbFirstName.Text = driver?.FirstName;
            tbLastName.Text = driver?.LastName;
            tbPhone.Text = t.Phone;
            tbSuite.Text = t.SuiteNumber;
            tbPlate.Text = t.Plate;
            tbModel.Text = t.Model;
            Select(cbMake, bsMake, t.MakeLocalizedDictItemId);
            Select(cbColor, bsColor, t.ColorLocalizedDictItemId);
            FormLayout.ShowRate(t, location, cbPricing, tbParkingRate, dtpValidTo);
            tbCustom.Text = t.CustomField;
            tbDedicatedSpot.Text = t.DedicatedSpot;
            tbTransponder.Text = t.TransponderNo;
        }

        private void SetLocation(LocationInfoPCLocationVip location, List<DictionaryInfoPCLocationVip> dictionaries)
        {
            psvm.Location = location;
            // A null list is replaced by an empty one before the lists are reloaded.
            psvm.Dictionaries = dictionaries ?? new List<DictionaryInfoPCLocationVip>();
            psvm.ReloadMakes(bsMake);
            psvm.ReloadColors(bsColor);
            psvm.ReloadData(bsPricing);
            lDedicatedSpot.Visible = tbDedicatedSpot.Visible = location.IsDedicatedSpotEnable;
            lTransponder.Visible = tbTransponder.Visible = location.IsTransponderEnable;
        }

        private static void Select(ComboBox comboBox, BindingSource source, long? localizedItemId)
        {
            // Matches on the nullable id, so a tenant with no id picks the first item whose id is
            // also null. When nothing matches, the combo box keeps its current selection.
            var item = source.Cast<DictionaryInfoPCLocationVip>().FirstOrDefault(d => d.LocalizedItemId == localizedItemId);
            if (item != null)
                comboBox.SelectedItem = item;
        }

        /// <summary>
        /// Labels are placed 30 apart starting at y 15, so label i sits beside the control at 15 +
        /// i * 30. For example, Pricing (i = 8) lands at 255, level with cbPricing.
        /// </summary>
        private void InitializeComponent()
        {
            FormLayout.Dialog(this, "Edit tenant", 440, 520);
            string[] labels = { "First name", "Last name", "Phone", "Suite", "Plate", "Model", "Make", "Color", "Pricing", "Parking rate", "Valid to", "Custom field" };
            for (int i = 0; i < labels.Length; i++)
                FormLayout.Label(this, labels[i], 20, 15 + i * 30);
            tbFirstName = FormLayout.TextBox(this, 160, 15);
            tbLastName = FormLayout.TextBox(this, 160, 45);
            tbPhone = FormLayout.TextBox(this, 160, 75);
            tbSuite = FormLayout.TextBox(this, 160, 105);
            tbPlate = FormLayout.TextBox(this, 160, 135);
            tbModel = FormLayout.TextBox(this, 160, 165);
            cbMake = FormLayout.ComboBox(this, bsMake, "Name", 160, 195);
            cbColor = FormLayout.ComboBox(this, bsColor, "Name", 160, 225);
            cbPricing = FormLayout.ComboBox(this, bsPricing, "Name", 160, 255);
            tbParkingRate = FormLayout.TextBox(this, 160, 285);
            dtpValidTo = FormLayout.Add(this, new DateTimePicker { ShowCheckBox = true, Format = DateTimePickerFormat.Short }, 160, 315, 200);
            tbCustom = FormLayout.TextBox(this, 160, 345);
            lDedicatedSpot = FormLayout.Label(this, "Dedicated spot", 20, 375);
            tbDedicatedSpot = FormLayout.TextBox(this, 160, 375);
            lTransponder = FormLayout.Label(this, "Transponder", 20, 405);
            tbTransponder = FormLayout.TextBox(this, 160, 405);
            btnSave = FormLayout.Button(this, "Save", 100, 465, btnSave_Click);
            btnCancel = FormLayout.Button(this, "Cancel", 230, 465, (s, e) => Close());
            btnCancel.DialogResult = DialogResult.Cancel;
            CancelButton = btnCancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            TenantModel t = psvm.Tenant;
            if (t.VipList == null)
                t.VipList = new List<VipInfoPCLocationVip>();
            // A first VIP entry is created when one is missing, so index 0 below always exists.
            if (t.VipList.Count == 0)
                t.VipList.Add(new VipInfoPCLocationVip());
            t.VipList[0].FirstName = tbFirstName.Text;
            t.VipList[0].LastName = tbLastName.Text;
            t.Phone = tbPhone.Text;
            t.SuiteNumber = tbSuite.Text;
            t.Plate = tbPlate.Text;
            t.Model = tbModel.Text;
            // With nothing selected the cast gives null, and the tenant's id becomes null.
            var make = cbMake.SelectedItem as DictionaryInfoPCLocationVip;
            var color = cbColor.SelectedItem as DictionaryInfoPCLocationVip;
            t.MakeLocalizedDictItemId = make?.LocalizedItemId;
            t.ColorLocalizedDictItemId = color?.LocalizedItemId;
            FormLayout.ApplyRate(t, cbPricing, tbParkingRate, dtpValidTo);
            t.CustomField = tbCustom.Text;
            t.DedicatedSpot = tbDedicatedSpot.Text;
            t.TransponderNo = tbTransponder.Text;

            // The fields are already written into the tenant. After a failure, the object keeps
            // the edits while the form stays open for another try.
            long result = psvm.SaveChangeTenant();
            if (result == 1L)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
                ShowAlert(string.Format("The tenant could not be saved (code {0}).", result), Enums.AlertDialogMode.SingleButton);
        }
    }
}
