using Common.Model;
using GarteNor.View;
using GarteNor.ViewModel;
using Microsoft.Win32;
using PCLocationVipDymoLabelWriter;
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace GarteNor.Tests
{
    /// <summary>
    /// Reaches the tenant list's own members, as its sign-in and timers would, without the modal
    /// sign-in dialog; and answers a file dialog that a job opens.
    /// </summary>
    internal static class FormDriver
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static object Get(object target, string field)
        {
            return target.GetType().GetField(field, Private).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, Private).SetValue(target, value);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Private).Invoke(target, args);
        }

        /// <summary>The tenant list after a sign-in, on the first location.</summary>
        public static TenantListForm SignedInTenantList(LoginViewModel signedIn)
        {
            // Host setup, as start.sh does: Mono's registry lacks the autostart key.
            Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run").Dispose();
            var form = new TenantListForm();
            // Lets the server timer's first run, started by the constructor, end before the handle exists.
            Thread.Sleep(1000);
            IntPtr handle = form.Handle;
            var tlvm = (TenantListViewModel)Get(form, "tlvm");
            tlvm.ReloadLocations((BindingSource)Get(form, "bsLocations"), (BindingSource)Get(form, "bsDictionaries"),
                signedIn.LoginResult.Result.LocationList, signedIn.LoginResult.Result.LocalizedItemList, null);
            Find<ComboBox>(form, "cbLocation").SelectedIndex = 0;
            Set(form, "_printerName", PrinterTool.GetInstalledPrinters().First().Name);
            return form;
        }

        /// <summary>Answers the next file dialog, a Save or an Open one, with the given path.</summary>
        public static void AnswerFileDialog(string path, string button = "Save")
        {
            WhenShown(f => f.Controls.OfType<Button>().Any(b => b.Text == button), dialog =>
            {
                dialog.Controls.OfType<ComboBox>().First(c => !c.Text.Contains("(*.")).Text = path;
                Click(dialog, button);
            });
        }

        /// <summary>Does what the user does first, then clicks the given button of the next alert.</summary>
        public static void AnswerAlert(string button, Action first)
        {
            WhenShown(f => f is AlertForm, alert =>
            {
                first();
                Click(alert, button);
            });
        }

        /// <summary>Clicks OK on the next message box; the function gives its caption once it was shown.</summary>
        public static Func<string> AnswerMessageBox()
        {
            string caption = null;
            WhenShown(f => f.GetType().Name == "MessageBoxForm", box =>
            {
                caption = box.Text;
                Click(box, "OK");
            });
            return () => caption;
        }

        /// <summary>Answers the first open form that matches, once, from the message loop of the job's own dialog.</summary>
        private static void WhenShown(Func<Form, bool> match, Action<Form> answer)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 500 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(match);
                if (form == null)
                    return;
                timer.Stop();
                answer(form);
            };
            timer.Start();
        }

        private static void Click(Form form, string button)
        {
            form.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
        }
    }
}
