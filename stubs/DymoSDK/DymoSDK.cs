// STAND-IN for the DYMO printer SDK and its label printers (a device that can't be had here).
// Only the members PrinterTool calls. Printers come from the DYMO_PRINTERS setting (names split
// by ';'; one connected printer when unset). Printing writes the label's XML and PNG preview
// into the DYMO_OUTPUT folder (the temp folder when unset).
using DymoSDK.Implementations;
using DymoSDK.Interfaces;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

namespace DymoSDK
{
    public static class App
    {
        public static void Init()
        {
        }
    }
}

namespace DymoSDK.Interfaces
{
    public interface IPrinter
    {
        string Name { get; }
        bool IsConnected { get; }
    }

    public interface IConsumableInfo550Printer
    {
        string Name { get; }
        int LabelsRemaining { get; }
        string RollStatus { get; }
    }
}

namespace DymoSDK.Implementations
{
    public class DymoLabel
    {
        public static DymoLabel Instance { get; } = new DymoLabel();

        public string Xml { get; private set; }
        public byte[] Preview { get; private set; }
        private XDocument document;

        /// <summary>Parses the label; bad XML throws.</summary>
        public void LoadLabelFromXML(string xml)
        {
            document = XDocument.Parse(xml);
            Xml = xml;
            Preview = null;
        }

        /// <summary>Draws each object inside its bounds (twips, 15 to a pixel) into Preview as PNG.</summary>
        public void GetPreviewLabel()
        {
            XElement shape = document.Descendants("RoundRectangle").FirstOrDefault();
            int width = shape == null ? 1440 : Twips(shape, "Width"), height = shape == null ? 3060 : Twips(shape, "Height");
            using (var bitmap = new Bitmap(Math.Max(1, width / 15), Math.Max(1, height / 15)))
            using (var g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                foreach (XElement info in document.Descendants("ObjectInfo"))
                {
                    XElement bounds = info.Element("Bounds");
                    var rect = new RectangleF(Twips(bounds, "X") / 15f, Twips(bounds, "Y") / 15f, Twips(bounds, "Width") / 15f, Twips(bounds, "Height") / 15f);
                    XElement text = info.Element("TextObject"), image = info.Element("ImageObject");
                    if (text != null)
                    {
                        XElement font = text.Descendants("Font").First();
                        using (var f = new Font((string)font.Attribute("Family"), (float)font.Attribute("Size"), (bool)font.Attribute("Bold") ? FontStyle.Bold : FontStyle.Regular))
                            g.DrawString(string.Concat(text.Descendants("String").Select(s => s.Value)), f, Brushes.Black, rect);
                    }
                    else if (image != null)
                    {
                        using (var stream = new MemoryStream(Convert.FromBase64String(image.Element("Image").Value)))
                        using (var img = Image.FromStream(stream))
                            g.DrawImage(img, rect);
                    }
                    else
                    {
                        g.DrawLine(Pens.Black, rect.Left, rect.Top, rect.Right, rect.Top);
                    }
                }
                using (var output = new MemoryStream())
                {
                    bitmap.Save(output, ImageFormat.Png);
                    Preview = output.ToArray();
                }
            }
        }

        private static int Twips(XElement element, string name)
        {
            return (int)element.Attribute(name);
        }
    }

    public class DymoPrinter
    {
        public static DymoPrinter Instance { get; } = new DymoPrinter();
        private static int printed;

        private class Printer : IPrinter
        {
            public string Name { get; set; }
            public bool IsConnected { get; set; }
        }

        public IEnumerable<IPrinter> GetPrinters()
        {
            string names = Environment.GetEnvironmentVariable("DYMO_PRINTERS");
            if (string.IsNullOrEmpty(names))
                names = "DYMO LabelWriter 450";
            return names.Split(';').Select(n => new Printer { Name = n.Trim(), IsConnected = true }).ToList();
        }

        /// <summary>Writes the label's XML and preview into the output folder; an unknown printer throws.</summary>
        public bool PrintLabel(DymoLabel label, string printerName, int numberCopies = 1, bool allowOverwriteEncoding = false,
            bool shouldRotate = false, int timeoutMs = 0, bool usePreDoMetrics = false, bool useBackInFlash = false)
        {
            // This stub ignores numberCopies, rotation, timeout and the other flags, and writes
            // one XML file and one PNG file, whereas the DYMO SDK sends the label to the named
            // printer.
            if (!GetPrinters().Any(p => p.Name == printerName))
                throw new InvalidOperationException("Printer not found: " + printerName);
            if (label.Preview == null)
                label.GetPreviewLabel();
            string folder = Environment.GetEnvironmentVariable("DYMO_OUTPUT");
            if (string.IsNullOrEmpty(folder))
                folder = Path.GetTempPath();
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, string.Format("label_{0:yyyyMMddHHmmssfff}_{1}", DateTime.Now, Interlocked.Increment(ref printed)));
            File.WriteAllText(file + ".xml", label.Xml);
            File.WriteAllBytes(file + ".png", label.Preview);
            return true;
        }

        public bool Is550Printer(string printerName)
        {
            // This stub always returns false, so no printer is ever treated as a 550, whereas the
            // SDK reports this for the named printer.
            return false;
        }

        public IConsumableInfo550Printer GetCurrentLabelInsertedIn550Printer(string printerName)
        {
            return null;
        }
    }
}
