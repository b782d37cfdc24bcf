/*
 * Wraps the DYMO SDK for the label writer: it lists installed printers, checks whether a named
 * printer is connected, and turns a list of field values into label XML that is either printed or
 * rendered to an image. Every printer query goes through LoadPrinters, which replaces a shared
 * cache under a lock, so IsPrinterOnDevice reflects only the most recent query. Printing and
 * rendering both call App.Init, build the XML through XmlLabelGenerator, and load it into
 * DymoLabel.Instance before printing or reading its preview.
 */
using Common.Constant;
using Common.Enums;
using Common.Model;
using NLogUtil;
using PCLocationVipDymoLabelWriter.Enums;
using PCLocationVipDymoLabelWriter.Models;
using PCLocationVipDymoLabelWriter.Templates;
using DymoSDK;
using DymoSDK.Implementations;
using DymoSDK.Interfaces;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace PCLocationVipDymoLabelWriter
{
    public static class PrinterTool
    {
        /// <summary>
        /// Within this class only Is550Printer reads this name, so it must be set before that check
        /// runs.
        /// </summary>
        public static string SelectedPrinterName { get; set; }

        private static readonly Logger log = new Logger();
        /// <summary>
        /// Guards LoadPrinters so that two threads never query the SDK and replace _printerCache at
        /// the same time.
        /// </summary>
        private static object _thisAddLock = new Object();
        /// <summary>
        /// Starts empty and is replaced, not appended to, on each LoadPrinters call; it holds
        /// whatever enumerable the SDK returned.
        /// </summary>
        private static IEnumerable<IPrinter> _printerCache = new List<IPrinter>();

        /// <summary>
        /// ローカルコンピュータにプリンターがインストールされているかどうかを判断
        /// </summary>
        public static bool IsPrinterOnDevice()
        {
            // No SDK call happens here: the answer is false until some other method has run
            // LoadPrinters, and after that it reflects the printer list from that last run.
            return _printerCache.Any();
        }

        /// <summary>
        /// プリンターの接続状況確認(同期処理)
        /// </summary>
        public static PrinterStatusModel IsPrinterConnectedSync(string printerName)
        {
            // Runs on the caller's thread, so the SDK printer enumeration blocks it.
            return IsPrinterConnected(printerName);
        }

        /// <summary>
        /// プリンターの接続状況確認(非同期処理)
        /// </summary>
        public static async Task<PrinterStatusModel> IsPrinterConnectedAsync(string printerName)
        {
            // The same check runs on a thread-pool thread; the lock in LoadPrinters still
            // serializes it with any other printer query.
            return await Task.Run(() => 
            {
                return IsPrinterConnected(printerName);
            });
        }

        /// <summary>
        /// インストールされているプリンターの取得
        /// </summary>
        public static List<PrinterModel> GetInstalledPrinters()
        {
            log.Debug(string.Format("Start - {0}", MethodBase.GetCurrentMethod()));

            List<PrinterModel> list = new List<PrinterModel>();
            // Each call queries the SDK again and refreshes the cache; the returned models copy
            // only the name and the connection flag.
            var printers = LoadPrinters();
            foreach (var p in printers)
            {
                list.Add(new PrinterModel { Name = p.Name, IsConnected = p.IsConnected });
            }

            log.Debug(string.Format("End - {0}", MethodBase.GetCurrentMethod()));

            return list;
        }

        /// <summary>
        /// ラベルの印刷
        /// </summary>
        public static PrinterToolStatus PrintLabel(string printerName, List<PrinterValueModel> valueList, bool isKey)
        {
            log.Debug(string.Format("Start - {0}", MethodBase.GetCurrentMethod()));


            // Runs first on every print, before the label object is touched.
            App.Init();
            // isKey selects the key chain layout; otherwise the standard layout is built with
            // isPreview set to false.
            string xmlText = isKey ? XmlLabelGenerator.GenerateLabelXMLKeyChain(valueList) : XmlLabelGenerator.GenerateLabelXML(valueList, false);
            log.Debug("XMLToPrint - " + xmlText);
            var label = DymoLabel.Instance;
            // The label is loaded from the generated XML first; the preview and the print that
            // follow act on this loaded label.
            label.LoadLabelFromXML(xmlText);
            label.GetPreviewLabel();

            // Prints a single copy with rotation, encoding overwrite, pre-print metrics and
            // back-in-flash all turned off.
            DymoPrinter.Instance.PrintLabel(label, printerName, numberCopies: 1, allowOverwriteEncoding: false, shouldRotate: false, timeoutMs: 0,
                                         usePreDoMetrics: false,
                                         useBackInFlash: false);

            log.Debug(string.Format("End - {0}", MethodBase.GetCurrentMethod()));

            // Success comes back whenever the SDK call returns; an exception from XML generation
            // or printing propagates to the caller instead of becoming a status.
            return PrinterToolStatus.Success;
        }

        /// <summary>
        /// 指定した組み合わせのラベルデザインをイメージで返す
        /// </summary>
        public static Image RenderLabelWithParams(List<PrinterValueModel> valueList, bool isKey)
        {
            log.Debug(string.Format("Start - {0}", MethodBase.GetCurrentMethod()));

            // Same initialisation and XML path as PrintLabel, but nothing is sent to a printer.
            App.Init();
            string xmlText = isKey ? XmlLabelGenerator.GenerateLabelXMLKeyChain(valueList) : XmlLabelGenerator.GenerateLabelXML(valueList, false);
            log.Debug("XMLToPrint - " + xmlText);
            var label = DymoLabel.Instance;
            label.LoadLabelFromXML(xmlText);
            label.GetPreviewLabel();

            log.Debug(string.Format("End - {0}", MethodBase.GetCurrentMethod()));

            // label.Preview is read only after GetPreviewLabel has run, and its bytes are turned
            // into a GDI+ image.
            return LoadImage(label.Preview);
        }

        /// <summary>
        /// プリンターの接続状況確認
        /// </summary>
        private static PrinterStatusModel IsPrinterConnected(string printerName)
        {
            log.Debug(string.Format("Start - {0}", MethodBase.GetCurrentMethod()));
            // A null or empty name returns a fresh status model without querying the SDK.
            if (string.IsNullOrEmpty(printerName))
            {
                return new PrinterStatusModel();
            }

            var printers = LoadPrinters();
            PrinterStatusModel returnValue = new PrinterStatusModel();
            foreach (var p in printers)
            {
                // The match is an exact, case-sensitive name comparison, and the SDK must also
                // report the printer as connected; the first such printer ends the search, and
                // with no match the default model is returned.
                if (p.Name == printerName && p.IsConnected)
                {
                    returnValue.PrinterName = p.Name;
                    returnValue.IsConnected = true;
                    break;
                }
            }
            log.Debug(string.Format("End - {0}", MethodBase.GetCurrentMethod()));

            return returnValue;
        }

        /// <summary>
        /// バイナリ配列をImageに変換する(Serializeしない)
        /// </summary>
        private static Image LoadImage(byte[] array)
        {
            log.Debug(string.Format("Start - {0}", MethodBase.GetCurrentMethod()));
            // The stream stays open, as GDI+ needs it for the image's lifetime.
            MemoryStream stream = new MemoryStream(array);
            // The caller receives the image and is responsible for disposing it.
            System.Drawing.Image result = System.Drawing.Image.FromStream(stream);
            log.Debug(string.Format("End - {0}", MethodBase.GetCurrentMethod()));
            return result;
        }

        /// <summary>
        ///   プリンターのロード
        /// </summary>
        private static IEnumerable<IPrinter> LoadPrinters()
        {
            log.Debug(string.Format("Start - {0}", System.Reflection.MethodBase.GetCurrentMethod()));
            lock (_thisAddLock)
            {
                // The SDK query and the cache write happen under the same lock, so a concurrent
                // query cannot interleave its own write between them.
                IEnumerable<IPrinter> printers = DymoPrinter.Instance.GetPrinters();
                foreach (var p in printers)
                    log.Trace(string.Format("{0}-> Name: {1}, Connected: {2}", "LoadPrinters", p.Name, p.IsConnected));

                _printerCache = printers;
            }
            log.Debug(string.Format("End - {0}", System.Reflection.MethodBase.GetCurrentMethod()));

            return _printerCache;
        }
        /// <summary>
		/// SelectedPrinterNameに選ばれているのが550Printerである
		/// </summary>
		private static bool Is550Printer()
        {
            bool returnValue = false;
            // True only when the SDK classifies the selected printer as a 550; in that case the
            // inserted label's name, remaining count and roll status are also read, and they are
            // used only for the debug log.
            if (DymoPrinter.Instance.Is550Printer(SelectedPrinterName))
            {
                IConsumableInfo550Printer cip550 = DymoPrinter.Instance.GetCurrentLabelInsertedIn550Printer(SelectedPrinterName);
                log.Debug("This printer " + SelectedPrinterName + " is 550");
                log.Debug("Name - " + cip550.Name);
                log.Debug("LabelsRemaining - " + cip550.LabelsRemaining);
                log.Debug("RollStatus - " + cip550.RollStatus);
                returnValue = true;
            }
            return returnValue;

        }
    }
}
