/*
 * Drives the login form through its public controls against the web service. Each test starts
 * without Remember.bin, the file the form writes when Remember is checked and reads when a new
 * form is built. For a super-admin, the first click only reveals the GUID field, and a second
 * click with the GUID filled in closes the form with OK.
 */
using GarteNor.View;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace GarteNor.Tests
{
    public class LoginFormTests : WebServiceTest
    {
        private static readonly string RememberFile = Path.Combine(Application.StartupPath, "Remember.bin");

        public LoginFormTests()
        {
            File.Delete(RememberFile);
        }

        private static LoginForm SignInThroughForm(LoginForm form, string login, string password)
        {
            // Show is needed because PerformClick only acts on a button that can be selected.
            form.Show();
            form.txtUsername.Text = login;
            form.txtPassword.Text = password;
            form.btnLogin.PerformClick();
            return form;
        }

        [Fact]
        public void SuperAdminIsAskedForTheGuidThenSignsIn()
        {
            using (var form = SignInThroughForm(new LoginForm(), "admin", "admin123"))
            {
                Assert.True(form.IsSuperAdmin);
                Assert.True(form.txtGUID.Visible);
                // After the first click the form has not yet accepted the sign-in.
                Assert.NotEqual(DialogResult.OK, form.DialogResult);

                form.txtGUID.Text = AdminGuid;
                form.btnLogin.PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("Harbour Tower", form.GetLocationList().Single().Name);
            }
        }

        [Fact]
        public void RememberedSignInFillsTheNextForm()
        {
            using (var form = new LoginForm())
            {
                form.cbRemember.Checked = true;
                SignInThroughForm(form, "staff", "staff123");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            string stored = Encoding.ASCII.GetString(File.ReadAllBytes(RememberFile));
            // The stored file must not hold the password as plain Base64 of its UTF-8 bytes, yet
            // the next form still recovers it.
            Assert.DoesNotContain(Convert.ToBase64String(Encoding.UTF8.GetBytes("staff123")), stored);
            using (var next = new LoginForm())
            {
                Assert.True(next.cbRemember.Checked);
                Assert.Equal("staff", next.txtUsername.Text);
                Assert.Equal("staff123", next.txtPassword.Text);
            }
        }
    }
}
