/*
 * Tests label printing and export end to end. PrintJobTests run against the web service that
 * WebServiceTest starts for each test. One saves a printer configuration through PrinterConfigForm
 * and checks that GetValuesToPrint on a signed-in tenant list follows it. Another checks a
 * location name containing an ampersand. A third drives the queued-job path through
 * CheckConnectedServer and reads the label XML from the DYMO_OUTPUT folder. ExportTests need no
 * service: they answer the save dialog for the CSV export and read the PDF labels back with
 * iTextSharp.
 */
using Common.Model;
using GarteNor.View;
using iTextSharp.text.pdf;
using PCLocationVipExportTool;
using PCLocationVipWSClient;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Xunit;
using PrinterField = Common.Enums.Enums.PrinterField;

namespace GarteNor.Tests
{
    public class PrintJobTests : WebServiceTest
    {
        private static readonly string ConfigFile = Path.Combine(Application.StartupPath, "UserPrinterConfig.xml");

        [Fact]
        public void SavedConfigurationDecidesThePrintedFields()
        {
            // Removes any configuration an earlier test saved, so the file loaded below is the one
            // btnSave writes.
            File.Delete(ConfigFile);
            var signedIn = SignIn();
            LocationInfoPCLocationVip location = signedIn.LoginResult.Result.LocationList[0];
            using (var config = new PrinterConfigForm(location))
            {
                // Shown because PerformClick only raises Click when the button can be selected,
                // which needs a visible form.
                config.Show();
                FormDriver.Find<CheckBox>(config, "cbCustom").Checked = true;
                FormDriver.Find<CheckBox>(config, "cbVTicket").Checked = false;
                FormDriver.Find<Button>(config, "btnSave").PerformClick();
            }
            var saved = new XmlDocument();
            saved.Load(ConfigFile);
            // The "1" is passed as it stands; the same value goes to GetValuesToPrint below.
            Assert.True(PrinterConfigForm.ExistInConfiguration(PrinterField.Custom.ToString(), saved, "1"));
            Assert.False(PrinterConfigForm.ExistInConfiguration(PrinterField.VTicket.ToString(), saved, "1"));

            using (var form = FormDriver.SignedInTenantList(signedIn))
            {
                var tenant = new TenantModel { Plate = "ABC123", CustomField = "C-1", VTicket = "V-1", VipList = new List<VipInfoPCLocationVip>() };
                // GetValuesToPrint is private and is reached by reflection. The tenant has both
                // CustomField and VTicket set, so a missing VTicket entry can only come from the
                // saved configuration.
                var values = (List<PrinterValueModel>)FormDriver.Call(form, "GetValuesToPrint", location.Name, false, tenant, "1");
                Assert.Contains(values, v => v.Field == PrinterField.Custom && v.Value == "C-1");
                Assert.Contains(values, v => v.Field == PrinterField.Location && v.Value == location.Name);
                Assert.DoesNotContain(values, v => v.Field == PrinterField.VTicket);
            }
        }

        [Fact]
        public void LocationNameWithAnAmpersandIsPrinted()
        {
            File.Delete(ConfigFile);
            var signedIn = SignIn();
            // Renamed in the sign-in result before the form is built, because the form's locations
            // come from this list through ReloadLocations.
            signedIn.LoginResult.Result.LocationList[0].Name = "Smith & Sons";
            using (var form = FormDriver.SignedInTenantList(signedIn))
            {
                var tenant = new TenantModel { Plate = "ABC123", VipList = new List<VipInfoPCLocationVip>() };
                var values = (List<PrinterValueModel>)FormDriver.Call(form, "GetValuesToPrint", "Smith & Sons", false, tenant, "1");
                // The name must come back whole, with the ampersand neither escaped nor dropped.
                Assert.Contains(values, v => v.Field == PrinterField.Location && v.Value == "Smith & Sons");
            }
        }

        [Fact]
        public void QueuedPrintJobIsPrintedAndReported()
        {
            // A fresh folder for each run, so the Single below sees only this job's label file.
            string folder = Path.Combine(Path.GetTempPath(), "dymo-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("DYMO_OUTPUT", folder);
            using (var form = FormDriver.SignedInTenantList(SignIn()))
            {
                // Sets the private connected flag the way the printer check would, so
                // CheckConnectedServer treats the printer as reachable.
                FormDriver.Set(form, "_isPrinterConnect", true);
                FormDriver.Call(form, "CheckConnectedServer", (object)null);
            }
            Assert.Contains(">Bob Smith<", File.ReadAllText(Directory.GetFiles(folder, "*.xml").Single()));
            // After printing, the same query to the service must answer an empty list, which shows
            // the job was reported back.
            Assert.Empty(WSClient.GetTenantsToPrint(2, 1, "").GetTenantsToPrintResult.Result);
        }
    }

    public class ExportTests
    {
        private static TenantModel Tenant(string plate, string name)
        {
            // Every tenant gets one VIP whose name fields repeat the given name, along with fixed
            // make, colour, suite and sticker values.
            return new TenantModel { Plate = plate, Name = name, Make = "Honda", Color = "Red", SuiteNumber = "12", Sticker = 100200300,
                VipList = new List<VipInfoPCLocationVip> { new VipInfoPCLocationVip { Name = name, FirstName = name, LastName = "X", Phone = "555" } } };
        }

        [Fact]
        public void CsvHoldsAHeaderAndARowPerTenant()
        {
            string path = Path.Combine(Path.GetTempPath(), "tenants-" + Guid.NewGuid().ToString("N") + ".csv");
            // Must be armed before ExportToCSV, which blocks in its save dialog until the timer
            // fills in the path and clicks Save.
            FormDriver.AnswerFileDialog(path);
            var noPhone = Tenant("CCC333", "Cy");
            // The third VIP has no phone, to check that its row is still written.
            noPhone.VipList[0].Phone = null;
            Assert.True(ExporterTool.ExportToCSV(new List<TenantModel> { Tenant("AAA111", "Ann"), Tenant("BBB222", "Ben"), noPhone }, "Loc"));

            string[] lines = File.ReadAllLines(path);
            // One header line and one row for each of the three tenants.
            Assert.Equal(4, lines.Length);
            Assert.StartsWith("NAME,SURNAME,FIRSTNAME,PHONE,", lines[0]);
            Assert.Contains(",AAA111,", lines[1]);
            Assert.Contains(",BBB222,", lines[2]);
            // The null phone leaves an empty slot before the closing quote.
            Assert.Contains("[\"Cy;X;Cy;\";]", lines[3]);
        }

        [Fact]
        public void PdfLabelsHoldEveryPlate()
        {
            // A unique location name, because the file pattern below selects by location in the
            // shared temp folder.
            string location = "Pdf" + Guid.NewGuid().ToString("N");
            try
            {
                ExporterTool.ExportToPDF(new List<TenantModel> { Tenant("AAA111", "Ann"), Tenant("BBB222", "Ben"), Tenant("CCC333", "Cy") }, location);
            }
            catch (Exception)
            {
                // Mono cannot ask the desktop to open the written file.
            }
            string file = Directory.GetFiles(Path.GetTempPath(), "Labels_" + location + "_*.pdf").Single();
            // Reads the raw content stream of page 1; PDF text operators enclose each string in
            // parentheses, which the plate check relies on.
            string page = Encoding.ASCII.GetString(new PdfReader(file).GetPageContent(1));
            foreach (string plate in new[] { "AAA111", "BBB222", "CCC333" })
                Assert.Contains("(" + plate + ")", page);
        }
    }
}
