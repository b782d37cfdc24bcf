using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarteNor.View
{
    /// <summary>
    /// Places the plain controls of the dialogs that are laid out in code.
    /// </summary>
    internal static class FormLayout
    {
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
            return Add(parent, new Label { AutoSize = false, Height = 20, TextAlign = ContentAlignment.MiddleLeft }, x, y, width, text);
        }

        public static TextBox TextBox(Control parent, int x, int y, int width = 200)
        {
            return Add(parent, new TextBox(), x, y, width);
        }

        public static ComboBox ComboBox(Control parent, BindingSource source, string display, int x, int y, int width = 200)
        {
            var comboBox = Add(parent, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, x, y, width);
            comboBox.DataSource = source;
            comboBox.DisplayMember = display;
            return comboBox;
        }

        public static Button Button(BaseForm parent, string text, int x, int y, EventHandler click, int width = 110)
        {
            var button = Add(parent, new Button { Height = 32, BackgroundImage = Properties.Resources.but_bg, BackgroundImageLayout = ImageLayout.Stretch }, x, y, width, text);
            button.Click += click;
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
    }
}
