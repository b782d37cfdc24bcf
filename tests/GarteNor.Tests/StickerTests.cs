/*
 * Tests programming an NFC sticker or key chain, where the chip is a temp file named by NFC_CHIP.
 * Its first line is the chip number; once written, the following lines hold tenant id, plate and
 * kind. Each test sets up one chip state, then checks ProgramSticker's return value and whether
 * the tenant's sticker was saved, reading it back through a fresh tenant list. KeyChainBatchTests
 * drive the batch in the tenant list form and answer its alert from a timer. WaitFormTests check a
 * worker that throws.
 */
using Common.Model;
using GarteNor.View;
using GarteNor.ViewModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GarteNor.Tests
{
    public class StickerTests : WebServiceTest
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own chip path.
        /// </summary>
        private readonly string chip = Path.Combine(Path.GetTempPath(), "chip-" + Guid.NewGuid().ToString("N"));

        public StickerTests()
        {
            Environment.SetEnvironmentVariable("NFC_CHIP", chip);
        }

        private ProgramStickerViewModel Programmer(TenantModel tenant)
        {
            return new ProgramStickerViewModel { Tenant = tenant };
        }

        [Fact]
        public void BlankChipIsWrittenAndSavedOnTheService()
        {
            File.WriteAllText(chip, "555000111\n");
            // A chip holding only a number is written for tenant 1003, and the sticker is saved.
            Assert.Equal(1L, Programmer(Tenant(1003)).ProgramSticker(false, false, 0));

            Assert.Equal(555000111L, Tenant(1003).Sticker);
            // After writing, the chip holds number, tenant id, plate and "sticker", in that order.
            Assert.Equal(new[] { "555000111", "1003", "JKL456", "sticker" }, File.ReadAllLines(chip));
        }

        [Fact]
        public void ProgrammedChipIsOverwrittenOnlyOnItsOwnConfirmingRead()
        {
            File.WriteAllText(chip, "555000222\n1001\nABC123\nsticker\n");
            var psvm = Programmer(Tenant(1004));
            // The chip already holds another tenant's data, so the call returns the chip number
            // negated and saves nothing.
            Assert.Equal(-555000222L, psvm.ProgramSticker(true, false, 0));
            Assert.Null(Tenant(1004).Sticker);

            string other = "555000333\n1002\nXYZ789\nsticker\n";
            File.WriteAllText(chip, other);
            // A different programmed chip is answered in the same way, so the earlier refusal does
            // not confirm it.
            Assert.Equal(-555000333L, psvm.ProgramSticker(true, false, 0));
            // While the file is held open read-only the write fails, the call returns 2 and the
            // sticker stays unset.
            using (File.Open(chip, FileMode.Open, FileAccess.Read, FileShare.Read))
                Assert.Equal(2L, psvm.ProgramSticker(true, false, 0));
            Assert.Null(Tenant(1004).Sticker);

            // Mono empties a file whose write it refuses, so the chip is laid on the reader again.
            File.WriteAllText(chip, other);
            // A call with false sees the chip once more; the call with true straight after it is
            // the confirming one and overwrites the chip.
            Assert.Equal(-555000333L, psvm.ProgramSticker(false, false, 0));
            Assert.Equal(1L, psvm.ProgramSticker(true, false, 0));
            Assert.Equal(555000333L, Tenant(1004).Sticker);
            // The chip's second line now holds the new tenant's id.
            Assert.Equal("1004", File.ReadAllLines(chip)[1]);
        }

        [Fact]
        public void MissingReaderChipAndBadNumberAreReported()
        {
            var psvm = Programmer(Tenant(1003));
            // A chip file that does not exist yet gives -3, a non-numeric number gives -4, and an
            // unset NFC_CHIP gives 2.
            Assert.Equal(-3L, psvm.ProgramSticker(false, false, 0));
            File.WriteAllText(chip, "abc\n");
            Assert.Equal(-4L, psvm.ProgramSticker(false, false, 0));
            Environment.SetEnvironmentVariable("NFC_CHIP", null);
            Assert.Equal(2L, psvm.ProgramSticker(false, false, 0));
            Assert.Null(Tenant(1003).Sticker);
        }

        [Fact]
        public void StickerHeldByAnotherTenantIsRefusedByTheService()
        {
            File.WriteAllText(chip, "100200301\n");
            var psvm = Programmer(Tenant(1003));
            // The service's refusal code comes back as the result, and the candidate sticker is
            // cleared.
            Assert.Equal(2050L, psvm.ProgramSticker(false, false, 0));
            Assert.Null(psvm.Tenant.CandidateSticker);
        }
    }

    public class KeyChainTests
    {
        [Fact]
        public void KeyChainIsWrittenWithoutTheService()
        {
            string chip = Path.Combine(Path.GetTempPath(), "chip-" + Guid.NewGuid().ToString("N"));
            File.WriteAllText(chip, "777000333\n");
            Environment.SetEnvironmentVariable("NFC_CHIP", chip);
            // A tenant built locally, with no service; the key-chain write keeps its sticker and
            // writes "key chain" as the last line.
            var tenant = new TenantModel { Id = 1002, Plate = "XYZ789", Sticker = 100200302 };

            Assert.Equal(1L, new ProgramStickerViewModel { Tenant = tenant }.ProgramSticker(false, true, 0));
            Assert.Equal(100200302L, tenant.Sticker);
            Assert.Equal("key chain", File.ReadAllLines(chip).Last());
        }
    }

    public class KeyChainBatchTests : WebServiceTest
    {
        [Fact]
        public void CancelAtTheNextKeyChainStopsTheBatch()
        {
            string chip = Path.Combine(Path.GetTempPath(), "chip-" + Guid.NewGuid().ToString("N"));
            File.WriteAllText(chip, "777000444\n");
            Environment.SetEnvironmentVariable("NFC_CHIP", chip);
            using (var form = FormDriver.SignedInTenantList(SignIn()))
            {
                // The form's private selection, keyed by row index, filled the way the grid
                // selection would fill it.
                var selected = (Dictionary<int, TenantModel>)FormDriver.Get(form, "selectedTenantIndexes");
                selected.Add(0, Tenant(1001));
                selected.Add(1, Tenant(1002));
                // The first key chain is written; at the prompt for the next a new chip lies on
                // the reader, and the user cancels.
                FormDriver.AnswerAlert("Cancel", () => File.WriteAllText(chip, "777000555\n"));
                // Blocks in the alert for the next key chain, which the timer armed above answers
                // with Cancel.
                FormDriver.Call(form, "DoProgramSticker", true);
            }
            // The chip still holds only the newly laid number, so the second key chain was never
            // written.
            Assert.Equal(new[] { "777000555" }, File.ReadAllLines(chip));
        }
    }

    public class WaitFormTests
    {
        [Fact]
        public void FailedWorkerClosesTheDialogWithAbort()
        {
            // The worker's exception must close the dialog with Abort rather than escape from
            // ShowDialog.
            using (var wait = new WaitForm(() => { throw new InvalidOperationException(); }))
                Assert.Equal(DialogResult.Abort, wait.ShowDialog());
        }
    }
}
