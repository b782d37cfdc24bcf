/*
 * Tests the label writer and the request builder directly, with no web service. LabelTests print
 * field values through PrinterTool to the first installed printer and read the single XML file it
 * writes into the DYMO_OUTPUT folder. RequestTests parse the JSON that JSONRequestGenerator
 * builds. The assembly attribute turns off parallel runs, because tests across the assembly set
 * process-wide environment variables and keep the generator's login between calls.
 */
using Common.Model;
using Common.Model.RequestModel;
using Newtonsoft.Json.Linq;
using PCLocationVipDymoLabelWriter;
using PCLocationVipWSClient;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
using PrinterField = Common.Enums.Enums.PrinterField;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GarteNor.Tests
{
    public class LabelTests
    {
        private static string PrintAndRead(List<PrinterValueModel> values, bool isKey)
        {
            // A new folder for each call, so Single finds only this label.
            string folder = Path.Combine(Path.GetTempPath(), "dymo-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("DYMO_OUTPUT", folder);
            string printer = PrinterTool.GetInstalledPrinters().First().Name;
            PrinterTool.PrintLabel(printer, values, isKey);
            return File.ReadAllText(Directory.GetFiles(folder, "*.xml").Single());
        }

        private static List<PrinterValueModel> Values(params PrinterField[] fields)
        {
            // Each value is "v" followed by the field name, for example Make gives "vMake", so
            // every value can be found in the XML.
            return fields.Select(f => new PrinterValueModel { Field = f, Value = "v" + f }).ToList();
        }

        [Fact]
        public void EnvelopeLabelHoldsEveryFieldValue()
        {
            var values = Values(PrinterField.Location, PrinterField.FullName, PrinterField.StickerString, PrinterField.UnitNumber,
                PrinterField.Make, PrinterField.Model, PrinterField.Custom, PrinterField.Plate, PrinterField.Color,
                PrinterField.VTicket, PrinterField.SuiteNumber);
            string xml = PrintAndRead(values, false);
            foreach (var v in values)
                Assert.Contains(">" + v.Value + "<", xml);
        }

        [Fact]
        public void KeyChainLabelHoldsEveryFieldValue()
        {
            var values = Values(PrinterField.Make, PrinterField.StickerString, PrinterField.Model, PrinterField.FullName,
                PrinterField.Name, PrinterField.Spot, PrinterField.ValidTo);
            string xml = PrintAndRead(values, true);
            Assert.Contains(">vMake<", xml);
            // The key-chain layout joins some fields: sticker and model with " / ", and full name,
            // name and spot as "full, name (spot)".
            Assert.Contains(">vStickerString / vModel<", xml);
            Assert.Contains(">vFullName, v (vSpot)<", xml);
            Assert.Contains(">vValidTo<", xml);

            // Both an empty name and a missing name drop the ", name" part.
            values.Single(v => v.Field == PrinterField.Name).Value = "";
            Assert.Contains(">vFullName (vSpot)<", PrintAndRead(values, true));
            values.RemoveAll(v => v.Field == PrinterField.Name);
            Assert.Contains(">vFullName (vSpot)<", PrintAndRead(values, true));
        }
    }

    public class RequestTests
    {
        [Fact]
        public void TenantListRequestHoldsOnlyTheFiltersThatAreSet()
        {
            // Sets the login that the next request carries as employeeLogin.
            JSONRequestGenerator.GenerateLoginRequest("staff", "secret", "1.0");
            var json = JObject.Parse(JSONRequestGenerator.GenerateGetTenantListRequest(
                new GetTenantListRequest { LocationId = 7, TenantType = 1, Phone = "555", Suite = "12B", Sticker = "" }));
            Assert.Equal("staff", (string)json["employeeLogin"]);
            Assert.Equal(7, (long)json["locationId"]);
            Assert.Equal("555", (string)json["phone"]);
            Assert.Equal("12B", (string)json["suite"]);
            // A sticker filter set to an empty string is left out, the same as filters that were
            // never assigned.
            Assert.Null(json["sticker"]);
            Assert.Null(json["vipName"]);
            Assert.Null(json["businessName"]);
        }
    }
}
