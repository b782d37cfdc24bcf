/*
 * Places and sizes controls for the dialogs that are built in code. Add sets the position, the
 * width and an optional text and adds the control to its parent; the other helpers build on it.
 * ShowRate and ApplyRate carry a tenant's pricing, rate and valid-to date to and from three
 * controls. Both use the invariant culture, so the rate text reads back as it was written.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Common.Model;

namespace GarteNor.View
{
    /// <summary>
    /// Places the plain controls of the dialogs that are laid out in code.
    /// </summary>
    internal static class FormLayout
    {
        /// <summary>
        /// Returns the same control with its own type so the caller can keep the reference; a null
        /// text leaves Text unchanged.
        /// </summary>
        public static T Add<T>(Control parent, T control, int x, int y, int width, string text = null) where T : Control
        {
            control.Location = new Point(x, y);
            control.Width = width;
            if (text != null)
                control.Text = text;
            parent.Controls.Add(control);
            return control;
        }

        public static Label Label(Control parent, string text, int x, int y, int width = 120)
        {
            // AutoSize is off, so the given width and the height of 20 hold.
            return Add(parent, new Label { AutoSize = false, Height = 20, TextAlign = ContentAlignment.MiddleLeft }, x, y, width, text);
        }

        public static TextBox TextBox(Control parent, int x, int y, int width = 200)
        {
            return Add(parent, new TextBox(), x, y, width);
        }

        public static ComboBox ComboBox(Control parent, BindingSource source, string display, int x, int y, int width = 200)
        {
            // DropDownList allows the user to pick only listed items, never free text.
            var comboBox = Add(parent, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, x, y, width);
            comboBox.DataSource = source;
            comboBox.DisplayMember = display;
            return comboBox;
        }

        public static Button Button(BaseForm parent, string text, int x, int y, EventHandler click, int width = 110)
        {
            var button = Add(parent, new Button { Height = 32, BackgroundImage = Properties.Resources.but_bg, BackgroundImageLayout = ImageLayout.Stretch }, x, y, width, text);
            button.Click += click;
            // Every button also gets the parent form's mouse down and mouse up handlers.
            button.MouseDown += parent.btn_MouseDown;
            button.MouseUp += parent.btn_MouseUp;
            return button;
        }

        public static void Dialog(Form form, string title, int width, int height)
        {
            form.Text = title;
            form.ClientSize = new Size(width, height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.Icon = Properties.Resources.AppIcon;
        }
        /// <summary>Shows the tenant's pricing, parking rate and valid-to date.</summary>
        public static void ShowRate(TenantModel t, LocationInfoPCLocationVip location, ComboBox pricing, TextBox rate, DateTimePicker validTo)
        {
            var price = location.PriceList?.FirstOrDefault(p => p.Id == t.PricingId);
            if (price != null)
                pricing.SelectedItem = price;
            // A missing rate shows as 0.00, and 12.5 shows as 12.50 in every locale.
            rate.Text = (t.ParkingRateDec ?? 0).ToString("0.00", CultureInfo.InvariantCulture);
            validTo.Checked = t.ValidTo.HasValue;
            // Value is set only when there is a real date; the check box carries whether there is
            // one.
            if (t.ValidTo.HasValue)
                validTo.Value = t.ValidTo.Value;
        }

        /// <summary>Sets the tenant's pricing, parking rate (when it is a number) and valid-to date.</summary>
        public static void ApplyRate(TenantModel t, ComboBox pricing, TextBox rate, DateTimePicker validTo)
        {
            t.PricingId = (pricing.SelectedItem as PriceInfoPCLocationVip)?.Id;
            decimal value;
            // NumberStyles.Number accepts a sign, a decimal point and thousands separators, so
            // 1,250.50 gives 1250.50. Text that does not parse keeps the old rate.
            if (decimal.TryParse(rate.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                t.ParkingRateDec = value;
            // Date drops the time part, and an unchecked box clears the date.
            t.ValidTo = validTo.Checked ? validTo.Value.Date : (DateTime?)null;
        }
    }
}
