/*
 * Signs a user in through the view model and can remember the entries between runs. SignIn first
 * tries the login and password. When that call validates but does not succeed, the form switches
 * to the super-admin path, shows the GUID field and signs in with the GUID. Remember and
 * ReadRemembered write and read the same field order in one binary file, which holds a GUID only
 * for a super-admin.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Common.Model;
using GarteNor.Strings.en_US;
using GarteNor.ViewModel;

namespace GarteNor.View
{
    /// <summary>
    /// Sign-in dialog. A super-admin (error code 2039) also gives a location GUID. "Remember me"
    /// keeps login, password, location name and GUID in Remember.bin as Base64 strings, the
    /// password protected for the current Windows user.
    /// </summary>
    public class LoginForm : BaseForm
    {
        /// <summary>
        /// Holds the sign-in result that GetLocationList and GetDictionaryList read.
        /// </summary>
        public LoginViewModel _lvm = new LoginViewModel();
        public bool IsSuperAdmin;
        /// <summary>
        /// The location name read from the file; it is written back as it is on the next save.
        /// </summary>
        public string _location;
        public string _locationGUID;

        public TextBox txtUsername;
        public TextBox txtPassword;
        public TextBox txtGUID;
        public CheckBox cbRemember;
        public Label lGUID;
        public Label lError;
        public Button btnLogin;
        public Button btnCancel;

        public LoginForm()
        {
            // The controls must exist before the remembered values are put into them.
            InitializeComponent();
            ReadRemembered();
        }

        /// <summary>
        /// Signs a super-admin in with another GUID at once; on failure the form is left to be shown.
        /// </summary>
        public LoginForm(bool isSuperAdmin, string login, string password, string guid)
            : this()
        {
            // Runs after this(), so the given values replace any remembered ones.
            IsSuperAdmin = isSuperAdmin;
            txtUsername.Text = login;
            txtPassword.Text = password;
            txtGUID.Text = guid;
            ShowGUID();
            if (SignIn())
                DialogResult = DialogResult.OK;
        }

        public List<LocationInfoPCLocationVip> GetLocationList()
        {
            // Reads the result of the most recent sign-in attempt.
            return _lvm.LoginResult.Result.LocationList;
        }

        public List<DictionaryInfoPCLocationVip> GetDictionaryList()
        {
            return _lvm.LoginResult.Result.LocalizedItemList;
        }

        private void InitializeComponent()
        {
            FormLayout.Dialog(this, Resources.LOGIN, 360, 300);
            FormLayout.Add(this, new PictureBox { Image = Resources.logo, SizeMode = PictureBoxSizeMode.Zoom, Height = 50 }, 100, 10, 160);
            FormLayout.Label(this, Resources.USERNAME, 20, 70);
            txtUsername = FormLayout.TextBox(this, 140, 70);
            FormLayout.Label(this, Resources.PASSWORD, 20, 100);
            txtPassword = FormLayout.TextBox(this, 140, 100);
            txtPassword.UseSystemPasswordChar = true;
            lGUID = FormLayout.Label(this, Resources.NAMEGUID, 20, 130);
            txtGUID = FormLayout.TextBox(this, 140, 130);
            cbRemember = FormLayout.Add(this, new CheckBox(), 140, 160, 200, "Remember me");
            lError = FormLayout.Label(this, "", 20, 185, 320);
            lError.Height = 40;
            lError.ForeColor = Color.Red;
            btnLogin = FormLayout.Button(this, Resources.LOGIN, 60, 240, btnLogin_Click);
            btnCancel = FormLayout.Button(this, "Cancel", 190, 240, (s, e) => Close());
            btnCancel.DialogResult = DialogResult.Cancel;
            AcceptButton = btnLogin;
            CancelButton = btnCancel;
            ShowGUID();
        }

        private void ShowGUID()
        {
            lGUID.Visible = IsSuperAdmin;
            txtGUID.Visible = IsSuperAdmin;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (SignIn())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Staff sign in with login and password; 2039 makes the user a super-admin, who signs in
        /// with the GUID as well.
        /// </summary>
        private bool SignIn()
        {
            _lvm.UsernameText = txtUsername.Text;
            _lvm.PasswordText = txtPassword.Text;
            _lvm.GUIDText = txtGUID.Text;
            lError.Text = "";
            if (!IsSuperAdmin)
            {
                if (!_lvm.ValidateCredentials())
                {
                    lError.Text = Resources.INVALID_CREDENTIALS;
                    return false;
                }
                // Credentials that pass validation but do not succeed are handled as the
                // super-admin case.
                if (_lvm.LoginResult.SuccessBool)
                {
                    Remember();
                    return true;
                }
                IsSuperAdmin = true;
                ShowGUID();
                // When no GUID has been entered yet, the field is shown and the attempt stops. The
                // next click goes straight to ValidateAdmin, because IsSuperAdmin stays true.
                if (string.IsNullOrEmpty(txtGUID.Text))
                {
                    lError.Text = "Please enter the location GUID.";
                    return false;
                }
            }
            if (!_lvm.ValidateAdmin())
            {
                lError.Text = Resources.INVALID_CREDENTIALS;
                return false;
            }
            _locationGUID = txtGUID.Text;
            Remember();
            return true;
        }

        private void ReadRemembered()
        {
            try
            {
                if (!File.Exists(TenantListForm.RememberMe) || new FileInfo(TenantListForm.RememberMe).Length == 0)
                    return;
                // Fields are read in the order Remember writes them: login, protected password,
                // location name, then the GUID if present.
                using (BinaryReader br = new BinaryReader(File.Open(TenantListForm.RememberMe, FileMode.Open)))
                {
                    txtUsername.Text = Decode(br.ReadString());
                    txtPassword.Text = Unprotect(br.ReadString());
                    _location = Decode(br.ReadString());
                    // The GUID is read only when bytes remain, because Remember writes it only for
                    // a super-admin.
                    if (br.BaseStream.Position < br.BaseStream.Length)
                    {
                        _locationGUID = Decode(br.ReadString());
                        txtGUID.Text = _locationGUID;
                    }
                }
                // Reached only when the file was read without an exception, so a file that fails
                // partway leaves the box unchecked.
                cbRemember.Checked = true;
            }
            catch (EndOfStreamException)
            {
            }
            catch (CryptographicException)
            {
                // A password that this user did not protect is not taken.
            }
        }

        private void Remember()
        {
            // Nothing is written unless Remember me is checked, and in that case an older file is
            // left as it is.
            if (cbRemember.Checked)
            {
                // FileMode.Create truncates the file, so a GUID saved earlier is dropped when the
                // user is not a super-admin.
                using (BinaryWriter bw = new BinaryWriter(File.Open(TenantListForm.RememberMe, FileMode.Create)))
                {
                    // BinaryWriter prefixes each string with its length, which ReadString uses to
                    // split the fields.
                    bw.Write(Encode(txtUsername.Text));
                    bw.Write(Protect(txtPassword.Text));
                    bw.Write(Encode(_location ?? ""));
                    if (IsSuperAdmin)
                        bw.Write(Encode(txtGUID.Text));
                }
            }
        }

        /// <summary>
        /// Produces the Base64 form of the UTF-8 bytes, which Decode reverses; for example, ab
        /// becomes YWI=.
        /// </summary>
        private static string Encode(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        private static string Decode(string text)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(text));
        }

        private static string Protect(string text)
        {
            // Uses DPAPI with CurrentUser scope and no extra entropy, so only the same Windows
            // user can unprotect the value. For any other user, Unprotect throws a
            // CryptographicException.
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(text), null, DataProtectionScope.CurrentUser));
        }

        private static string Unprotect(string text)
        {
            return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(text), null, DataProtectionScope.CurrentUser));
        }
    }
}
