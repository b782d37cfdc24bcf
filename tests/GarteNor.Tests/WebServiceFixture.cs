using Common.Model;
using GarteNor.ViewModel;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GarteNor.Tests
{
    /// <summary>
    /// Starts the web-service stand-in on the port of the tests' WS.URL setting, on a fresh copy
    /// of its seed data for each test.
    /// </summary>
    public abstract class WebServiceTest : IDisposable
    {
        public const string AdminGuid = "8c1e4f6a-2b3d-4e5f-9a0b-1c2d3e4f5a61";
        private readonly WebServiceStub.Server server;

        protected WebServiceTest()
        {
            var url = new Uri(ConfigurationManager.AppSettings["WS.URL"]);
            server = new WebServiceStub.Server(url.Port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json"));
            server.Start();
        }

        public void Dispose()
        {
            server.Stop();
        }

        /// <summary>Signs the staff employee in, as the login form does.</summary>
        protected static LoginViewModel SignIn()
        {
            var lvm = new LoginViewModel { UsernameText = "staff", PasswordText = "staff123" };
            if (!lvm.ValidateCredentials())
                throw new InvalidOperationException("staff sign-in failed");
            return lvm;
        }

        /// <summary>A tenant list of the first location after the staff sign-in.</summary>
        protected static TenantListViewModel TenantList(out int[] counts, int showOption = 0, string name = "")
        {
            var lvm = SignIn();
            var tlvm = new TenantListViewModel { ShowOption = (byte)showOption };
            tlvm.ReloadLocations(new BindingSource(), new BindingSource(), lvm.LoginResult.Result.LocationList, lvm.LoginResult.Result.LocalizedItemList, null);
            counts = tlvm.ReloadData(new BindingSource(), 0, true, name);
            return tlvm;
        }

        protected static TenantModel Tenant(long id)
        {
            int[] counts;
            return TenantList(out counts).GetAllTenants().Single(t => t.Id == id);
        }
    }
}
