// STAND-IN for the NFC reader library and its reader device, which can't be had here. The chip
// on the reader is a small text file named by the NFC_CHIP setting (an environment variable):
// no setting means no reader, no file means no chip on it. The file's first line is the chip's
// sticker number; a chip that was written also holds the tenant id and plate on the next lines.
using Common.Enums;
using Common.Model;
using System;
using System.IO;

namespace PCLocationVipNFCReader
{
    public static class NFCReader
    {
        /// <summary>True while the reader waits for a key chain rather than a sticker.</summary>
        public static bool IsKeyChain { get; private set; }

        public static void WaitSticker()
        {
            IsKeyChain = false;
        }

        public static void WaitKeyChain()
        {
            IsKeyChain = true;
        }

        public static void EndSticker()
        {
        }

        public static void ReadInitial(bool isKeyChain)
        {
            IsKeyChain = isKeyChain;
        }

        /// <summary>
        /// The chip's number when nobody wrote it, minus its number when it was written; 2 no
        /// reader, -3 no chip, -4 a first line that is not a number.
        /// </summary>
        public static long ReadSticker()
        {
            string chip = Environment.GetEnvironmentVariable("NFC_CHIP");
            if (string.IsNullOrEmpty(chip))
                return (long)Enums.NFCOperationStatus.NoReadersFound;
            if (!File.Exists(chip))
                return (long)Enums.NFCOperationStatus.StickerNumberNotFound;
            string[] lines = File.ReadAllLines(chip);
            long number;
            if (lines.Length == 0 || !long.TryParse(lines[0].Trim(), out number) || number <= 0)
                return (long)Enums.NFCOperationStatus.InvalidStickerNumber;
            return lines.Length > 1 ? -number : number;
        }

        /// <summary>A key chain reads as a sticker does; id is the tenant's sticker, if any.</summary>
        public static long ReadKeyChain(long id)
        {
            return ReadSticker();
        }
    }

    public static class NFCWriter
    {
        /// <summary>Writes the candidate sticker number, tenant id and plate onto the chip.</summary>
        public static Enums.NFCOperationStatus WriteStiker(TenantModel tenant, bool isKeyChain)
        {
            if (tenant == null || tenant.CandidateSticker == null)
                return Enums.NFCOperationStatus.CouldNotGenerateStickerInfo;
            string chip = Environment.GetEnvironmentVariable("NFC_CHIP");
            if (string.IsNullOrEmpty(chip) || !File.Exists(chip))
                return Enums.NFCOperationStatus.NoReadersFound;
            try
            {
                File.WriteAllLines(chip, new[] { tenant.CandidateSticker.ToString(), tenant.Id.ToString(), tenant.Plate ?? "", isKeyChain ? "key chain" : "sticker" });
                return Enums.NFCOperationStatus.Success;
            }
            catch (IOException)
            {
                return Enums.NFCOperationStatus.NoReadersFound;
            }
            catch (UnauthorizedAccessException)
            {
                return Enums.NFCOperationStatus.NoReadersFound;
            }
        }

        /// <summary>Leaves only the chip's number on it, as a chip that nobody wrote.</summary>
        public static void WriteTemporaryNo()
        {
            long number = NFCReader.ReadSticker();
            string chip = Environment.GetEnvironmentVariable("NFC_CHIP");
            if (number < -10L || number > 2L)
                File.WriteAllText(chip, Math.Abs(number) + Environment.NewLine);
        }
    }
}
