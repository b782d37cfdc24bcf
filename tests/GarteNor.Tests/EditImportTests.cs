/*
 * Tests that drive view models and then check what a later reload of the tenant list returns. The
 * first test edits tenant 1003's plate and make id, saves the tenant through
 * ProgramStickerViewModel, and reads the tenant back. The second test parses three CSV lines,
 * registers only the lines that parse cleanly, and finds their plates in the reloaded list. It
 * then opens a file that another stream holds locked and expects an error message and empty lists.
 */
using Common.Model;
using GarteNor.ViewModel;
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace GarteNor.Tests
{
    public class EditTenantTests : WebServiceTest
    {
        [Fact]
        public void EditedTenantIsWhatTheNextReloadReturns()
        {
            int[] counts;
            var tlvm = TenantList(out counts);
            TenantModel tenant = tlvm.GetAllTenants().Single(t => t.Id == 1003);
            tenant.Plate = "NEW999";
            tenant.MakeLocalizedDictItemId = 104;
            var psvm = new ProgramStickerViewModel { Location = tlvm.GetSelectedLocation(0), Dictionaries = tlvm.Dictionaries, Tenant = tenant };

            Assert.Equal(1L, psvm.SaveChangeTenant());
            TenantModel reloaded = Tenant(1003);
            Assert.Equal("NEW999", reloaded.Plate);
            // Only the make id 104 was set, so the reload has to give back the matching name,
            // which is BMW.
            Assert.Equal("BMW", reloaded.Make);
        }
    }

    public class ImportTenantsTests : WebServiceTest
    {
        [Fact]
        public void ParsedLinesAreRegisteredAndListed()
        {
            SignIn();
            var itvm = new ImportTenantsViewModel { LocationId = 1 };
            itvm.LoadFile(new[]
            {
                "501,Honda,Fit,Red,IMP001,Ivy,Stone,5551234",
                "502,Ford,Edge,Blue,IMP002,Jack",
                "503,Toyota,Yaris,White,IMP003,Kim,Park,+15554321",
            });
            // The second line has no last name or phone, so it gets status 1, while the other two
            // lines get 0.
            Assert.Equal(new byte[] { 0, 1, 0 }, itvm.VipList.Select(v => v.ImportStatus));

            // Only the two rows with status 0 are sent, so 2 tenants are imported and 0 are not.
            var result = new ImportTenantsResultViewModel(itvm.VipRegister(itvm.LocationId, itvm.VipList.Where(v => v.ImportStatus == 0).ToArray()));
            Assert.Equal(2, result.ImportedTenants);
            Assert.Equal(0, result.NotImportedTenants);

            int[] counts;
            var plates = TenantList(out counts).GetAllTenants().Select(t => t.Plate).ToList();
            Assert.Contains("IMP001", plates);
            Assert.Contains("IMP003", plates);
            Assert.Equal(6, counts[0]);

            // A file that another program holds is reported, and the lines shown before go.
            string locked = Path.Combine(Path.GetTempPath(), "locked-" + Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(locked, "504,Kia,Rio,Gray,IMP004,Lee,Moss,5550000\n");
            // FileShare.None keeps the file locked until the block ends, so ParseFile can't read
            // it.
            using (new FileStream(locked, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
                // Both answers are queued before ParseFile shows the dialog and the message box,
                // and message() returns the text that was shown.
                FormDriver.AnswerFileDialog(locked, "Open");
                var message = FormDriver.AnswerMessageBox();
                itvm.ParseFile();
                Assert.Equal("The file could not be read", message());
            }
            Assert.Empty(itvm.ParseLineInfo);
            Assert.Empty(itvm.VipList);
        }
    }
}
