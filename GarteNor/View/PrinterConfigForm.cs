/*
 * Edits which fields each location prints on its labels, keeping every location's settings in one
 * XML file with a root Fields element and one child per location. The constructor calls
 * GetConfiguration, which loads or builds the document, makes sure this location has an entry and
 * stores it in the static Document. LoadConfiguration then turns the presence of each child
 * element into a checked box. SaveConfiguration rebuilds the entry from the boxes, swaps it into
 * Document and rewrites the file. The logo and remove buttons copy or delete the logo file and
 * save at once, and every box change redraws a sample label through PrinterTool.
 */
using Common;
using PrinterField = Common.Enums.Enums.PrinterField;
using Common.Model;
using Common.Utils;
using NLogUtil;
using PCLocationVipDymoLabelWriter;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Logger = NLogUtil.Logger;

namespace GarteNor.View
{
    public partial class PrinterConfigForm : BaseForm
    {
        /// <summary>
        /// Name of the root element. Each location's entry below it is named "a" plus the location
        /// id with spaces removed, and a field counts as enabled only by its child element being
        /// present, with no value.
        /// </summary>
        private const string FieldElement = "Fields";
        /// <summary>
        /// Path of the stored logo copy, either read from the LogoPath attribute or returned by
        /// ImageHandler.SaveImage. When it is null or empty, no LogoPath element is written and the
        /// preview carries no logo.
        /// </summary>
        private string strPath;
        /// <summary>
        /// Display name of the file the user picked. It is written as OriginalFilePath so that
        /// lbPath can show that name rather than the copy's name.
        /// </summary>
        private string originalFilePath;
        private static string UserFilePath
        {
            // One file, next to the executable, holds the entries of all locations.
            get { return Path.Combine(Application.StartupPath, "UserPrinterConfig.xml"); }
        }
        /// <summary>
        /// These static fields are shared by every instance and by the static methods.
        /// GetConfiguration resets _locationId and Document, so SaveConfiguration writes to
        /// whichever location and document the last GetConfiguration call set.
        /// </summary>
        private static string _locationId;
        private static XmlDocument Document;
        private static LocationInfoPCLocationVip _locationInfo;

        public PrinterConfigForm(LocationInfoPCLocationVip locationInfo)
        {
            InitializeComponent();
            // However the form is closed, the shown logo releases its file.
            FormClosed += (s, e) => ImageHandler.ClearPictureBox(pLogo);
            // Must be set before GetConfiguration so that a newly created default entry carries
            // this location's name in LocationName.
            _locationInfo = locationInfo;
            // GetConfiguration below assigns the same value again.
            // CreateInnerPrinterConfigElements compares this id with _locationInfo.Id to decide
            // whether to fill in the name.
            _locationId = locationInfo.Id.ToString();

            // This is only a starting value. LoadConfiguration replaces it with the stored
            // LocationName, which is empty in entries created before a form for this location
            // existed.
            tbLocation.Text = locationInfo.Name;

            // With dedicated spots off, the box is hidden and unchecked. LoadConfiguration still
            // sets its Checked state from the stored entry afterwards.
            if (locationInfo.IsDedicatedSpotEnable)
            {
                cbSpot.Visible = true;
            }
            else
            {
                cbSpot.Visible = false;
                cbSpot.Checked = false;
            }

            // GetConfiguration guarantees an entry for this id, and LoadConfiguration's element
            // lookup depends on that entry being there.
            var configDoc = GetConfiguration(locationInfo.IsDedicatedSpotEnable, locationInfo.Id.ToString());
            LoadConfiguration(configDoc);
            // The box handlers react only to clicks, and the loaded states above come from code,
            // so the first preview has to be drawn here.
            PrintPreview();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {

            ImageHandler.ClearPictureBox(pLogo);
            // Cancel discards only the unsaved box states. A logo picked or removed during this
            // session has already been written to disk by its own SaveConfiguration call.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private static Logger log = new Logger();

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty path label means no usable logo file, so the Logo field is dropped before
            // saving. For example, a stored logo whose copy was deleted leaves lbPath empty, and
            // saving then unchecks Logo.
            if (lbPath.Text == null || lbPath.Text == "")
                cbLogo.Checked = false;
            SaveConfiguration();
            ImageHandler.ClearPictureBox(pLogo);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }


        private void LoadConfiguration(XmlDocument xDoc)
        {
            // Throws NullReferenceException if either element is missing. The "a" prefix keeps the
            // element name valid even when the id starts with a digit.
            XmlElement el = xDoc[FieldElement]["a" + _locationId.Replace(" ", "")];
            // GetElementsByTagName searches all descendants, but entries are flat, so each check
            // simply asks whether the field's child exists.
            if (el.GetElementsByTagName(PrinterField.UnitNumber.ToString()).Count > 0)
            {
                this.cbUnitNumber.Checked = true;
            }
            else
            {
                this.cbUnitNumber.Checked = false;
            }
            if (el.GetElementsByTagName(PrinterField.Name.ToString()).Count > 0)
            {
                this.cbName.Checked = true;
            }
            else
            {
                this.cbName.Checked = false;
            }
            if (el.GetElementsByTagName(PrinterField.VIP.ToString()).Count > 0)
            {
                this.cbVIP.Checked = true;
            }
            else
            {
                this.cbVIP.Checked = false;
            }
            if (el.GetElementsByTagName(PrinterField.KeyChain.ToString()).Count > 0)
            {
                this.cbKeyChain.Checked = true;
            }
            else
            {
                this.cbKeyChain.Checked = false;
            }
            if (el.GetElementsByTagName(PrinterField.Dymo.ToString()).Count > 0)
            {
                this.cbDymo.Checked = true;
            }
            else
            {
                this.cbDymo.Checked = false;
            }
            if (el.GetElementsByTagName(PrinterField.Envelop.ToString()).Count > 0)
            {
                this.cbEnvelop.Checked = true;
            }
            else
            {
                this.cbEnvelop.Checked = false;
            }
            if (el.GetElementsByTagName(PrinterField.VTicket.ToString()).Count > 0)
            {
                this.cbVTicket.Checked = true;
            }
            else
            {
                this.cbVTicket.Checked = false;
            }
            if (el.GetElementsByTagName(PrinterField.Location.ToString()).Count > 0)
            {
                this.cbLocation.Checked = true;
            }
            else
            {
                this.cbLocation.Checked = false;
            }
            if (el.GetElementsByTagName(PrinterField.LocationName.ToString()).Count > 0)
            {
                var locationNameXml = el.GetElementsByTagName(PrinterField.LocationName.ToString())[0].OuterXml;
                // Skips the 20 characters of `<LocationName name="` and then drops the trailing `"
                // />`. This works only because XmlDocument writes the attribute back as name="…"
                // without spaces, whatever spacing SaveConfiguration spliced in.
                string strTemp = locationNameXml.Substring(20);
                // Worked example: the OuterXml `<LocationName name="Main_x0020_Lot" />` becomes
                // `Main_x0020_Lot"␣/>` after Substring(20). Dropping the last 4 characters gives
                // Main_x0020_Lot, which DecodeName turns into "Main Lot". An empty stored name
                // gives the 4-character remainder `" />` and therefore "".
                this.tbLocation.Text = XmlConvert.DecodeName(strTemp.Substring(0, strTemp.Length - 4));
            }
            if (el.GetElementsByTagName(PrinterField.Spot.ToString()).Count > 0)
            {
                this.cbSpot.Checked = true;
            }
            else
            {
                this.cbSpot.Checked = false;
            }
            if (el.GetElementsByTagName(PrinterField.ValidTo.ToString()).Count > 0)
            {
                this.cbMoveOut.Checked = true;
            }
            else
            {
                this.cbMoveOut.Checked = false;
            }
            if (el.GetElementsByTagName(PrinterField.Custom.ToString()).Count > 0)
            {
                this.cbCustom.Checked = true;
            }
            else
            {
                this.cbCustom.Checked = false;
            }

            if (el.GetElementsByTagName(PrinterField.Logo.ToString()).Count > 0)
            {
                this.cbLogo.Checked = true;
            }
            else
            {
                this.cbLogo.Checked = false;
            }

            if (el.GetElementsByTagName(PrinterField.LogoPath.ToString()).Count > 0)
            {
                var nodes = el.GetElementsByTagName(PrinterField.LogoPath.ToString());
                // Same offset scheme as LocationName: 16 is the length of `<LogoPath name="`, and
                // the last 4 characters removed are `" />`.
                strPath = nodes[0].OuterXml.Substring(16);
                // Example: `<LogoPath name="X" />` gives `X" />` after Substring(16), and dropping
                // the last 4 characters leaves X before decoding.
                strPath = XmlConvert.DecodeName(strPath.Substring(0, strPath.Length - 4));
                Image image;

                if (el.GetElementsByTagName(PrinterField.OriginalFilePath.ToString()).Count > 0)
                {
                    var originalFile = el.GetElementsByTagName(PrinterField.OriginalFilePath.ToString());
                    // 24 is the length of `<OriginalFilePath name="`, and the trailing 4
                    // characters removed are again `" />`.
                    originalFilePath = originalFile[0].OuterXml.Substring(24);
                    originalFilePath = XmlConvert.DecodeName(originalFilePath.Substring(0, originalFilePath.Length - 4));

                    // The name of the user's own file takes precedence. The copy's path is used
                    // for display only when no OriginalFilePath is stored.
                    lbPath.Text = ImageHandler.GetImageFileNameToDisplay(originalFilePath);
                }
                else
                    lbPath.Text = ImageHandler.GetImageFileNameToDisplay(strPath);

                // When the stored copy is gone, lbPath is cleared but strPath keeps the stored
                // path. A later save then unchecks Logo because of the empty label, yet still
                // writes LogoPath.
                if (File.Exists(strPath))
                {
                    // Image.FromFile keeps the file open for as long as the image is alive.
                    image = Image.FromFile(strPath);
                    pLogo.Image = image;
                    pLogo.SizeMode = PictureBoxSizeMode.StretchImage;
                    this.lbIsLogo.Text = "";
                    btnRemove.Enabled = true;
                }
                else
                {
                    lbPath.Text = string.Empty;
                    btnRemove.Enabled = false;
                }
            }
            else
            {
                // With no stored logo, a checked Logo box is flagged by the red asterisk to show
                // that a file is still needed.
                if (cbLogo.Checked)
                {
                    lbPath.Text = "";
                    this.lbIsLogo.Text = "*";
                    btnRemove.Enabled = false;
                }
                else
                {
                    lbPath.Text = "";
                    btnRemove.Enabled = false;
                }
            }
        }

        private void SaveConfiguration()
        {
            // The file is deleted and then rewritten in full from the in-memory Document, which
            // holds every location's entry, not just this one.
            string filePath = UserFilePath;
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
            // Document is the same object that GetConfiguration returned to the constructor, so
            // the other locations' entries loaded then are written back unchanged.
            var xDoc = Document;
            xDoc.CreateElement(FieldElement);
            XmlNode locationElement = xDoc.CreateElement("a" + _locationId.Replace(" ", ""));
            // nodes[0] requires the current location to have an entry, which GetConfiguration
            // guarantees. The rebuilt entry is appended at the end, so entry order in the file can
            // change between saves.
            XmlNodeList nodes = xDoc.DocumentElement.GetElementsByTagName("a" + _locationId.Replace(" ", ""));
            xDoc.DocumentElement.RemoveChild(nodes[0]);
            // Children are appended in a fixed order. LoadConfiguration tests only for presence,
            // so the order matters just for the splices that need their element to be last.
            if (this.cbUnitNumber.Checked)
            {
                XmlNode node = xDoc.CreateElement(PrinterField.UnitNumber.ToString());
                locationElement.AppendChild(node);

            }
            if (this.cbName.Checked)
            {
                XmlNode node = xDoc.CreateElement(PrinterField.Name.ToString());
                locationElement.AppendChild(node);
            }
            if (this.cbVTicket.Checked)
            {
                XmlNode node = xDoc.CreateElement(PrinterField.VTicket.ToString());
                locationElement.AppendChild(node);
            }
            if (this.cbLocation.Checked)
            {
                XmlNode node = xDoc.CreateElement(PrinterField.Location.ToString());
                locationElement.AppendChild(node);
            }
            // LocationName is always written, even when the text box is empty, so
            // LoadConfiguration always finds it in saved entries.
            locationElement.AppendChild(xDoc.CreateElement(PrinterField.LocationName.ToString()));
            // Adds the name attribute by cutting the closing "/>" off the child just appended and
            // re-parsing the whole inner XML. LocationName must therefore be the last child at
            // this point. EncodeName escapes spaces, quotes and other characters not allowed in an
            // XML name, which keeps the spliced markup well formed. LoadConfiguration reverses it
            // with DecodeName.
            locationElement.InnerXml = locationElement.InnerXml.Substring(0, locationElement.InnerXml.Length - 2) +
                                "name = \"" + XmlConvert.EncodeName(this.tbLocation.Text) + "\" />";

            if (this.cbSpot.Checked)
            {
                XmlNode node = xDoc.CreateElement(PrinterField.Spot.ToString());
                locationElement.AppendChild(node);
            }
            if (this.cbMoveOut.Checked)
            {
                XmlNode node = xDoc.CreateElement(PrinterField.ValidTo.ToString());
                locationElement.AppendChild(node);
            }
            if (this.cbCustom.Checked)
            {
                XmlNode node = xDoc.CreateElement(PrinterField.Custom.ToString());
                locationElement.AppendChild(node);
            }
            if (this.cbLogo.Checked)
            {
                XmlNode node = xDoc.CreateElement(PrinterField.Logo.ToString());
                locationElement.AppendChild(node);
            }
            if (this.cbVIP.Checked)
            {
                XmlNode node = xDoc.CreateElement(PrinterField.VIP.ToString());
                locationElement.AppendChild(node);
            }
            if (this.cbKeyChain.Checked)
            {
                XmlNode node = xDoc.CreateElement(PrinterField.KeyChain.ToString());
                locationElement.AppendChild(node);
            }
            if (this.cbDymo.Checked)
            {
                XmlNode node = xDoc.CreateElement(PrinterField.Dymo.ToString());
                locationElement.AppendChild(node);
            }
            if (this.cbEnvelop.Checked)
            {
                XmlNode node = xDoc.CreateElement(PrinterField.Envelop.ToString());
                locationElement.AppendChild(node);
            }
            // LogoPath is written only while a logo copy exists. After Remove clears strPath, the
            // saved entry has no LogoPath.
            if (!string.IsNullOrEmpty(strPath))
            {
                XmlNode node = xDoc.CreateElement(PrinterField.LogoPath.ToString());
                locationElement.AppendChild(node);
                // Same splice as for LocationName. It must follow the AppendChild directly so that
                // LogoPath is the last child.
                locationElement.InnerXml = locationElement.InnerXml.Substring(0, locationElement.InnerXml.Length - 2) +
                                     "name = \"" + XmlConvert.EncodeName(strPath) + "\" />";
            }
            // OriginalFilePath uses the same splice and comes after LogoPath, right after its own
            // AppendChild.
            if (!string.IsNullOrEmpty(originalFilePath))
            {
                XmlNode node = xDoc.CreateElement(PrinterField.OriginalFilePath.ToString());
                locationElement.AppendChild(node);
                locationElement.InnerXml = locationElement.InnerXml.Substring(0, locationElement.InnerXml.Length - 2) +
                                     "name = \"" + XmlConvert.EncodeName(originalFilePath) + "\" />";
            }
            // The entry is attached only once all of its children and attributes are in place.
            xDoc.DocumentElement.AppendChild(locationElement);
            using (StreamWriter sw = File.CreateText(filePath))
            {
                // Writes the whole document, including every location's entry, as one string.
                sw.Write(xDoc.OuterXml);
                sw.Flush();
            }
        }

        /// <summary>
        /// Checks whether the given field is configured for the given location
        /// </summary>
        public static bool ExistInConfiguration(string field, XmlDocument xDoc, string locationId)
        {

            // Throws NullReferenceException when the document has no element for locationId. A
            // document returned by GetConfiguration for the same id always has one.
            if (xDoc.DocumentElement["a" + locationId.Replace(" ", "")].GetElementsByTagName(field).Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Reads the file, or builds a new document, and makes sure an entry exists for locationId.
        /// As side effects it sets the static _locationId and Document that SaveConfiguration and
        /// CreateInnerPrinterConfigElements later use.
        /// </summary>
        public static XmlDocument GetConfiguration(bool isDedicatedSpotEnabled, string locationId)
        {
            string filePath = UserFilePath;
            XmlDocument xDoc = null;
            _locationId = locationId;
            if (File.Exists(filePath))
            {
                string strContent = File.ReadAllText(filePath);
                // An empty file is treated like a missing one, and a default document is built
                // below. Content that is not well-formed XML makes LoadXml throw.
                if (strContent.Length > 0)
                {
                    xDoc = new XmlDocument();
                    xDoc.LoadXml(strContent);
                }
            }
            // A new document gets the Fields root with a default entry for this location. The
            // check below then finds that entry and adds nothing more.
            if (xDoc == null)
            {
                xDoc = new XmlDocument();
                var rootElement = xDoc.CreateElement(FieldElement);
                XmlNode defaultElement = CreateInnerPrinterConfigElements(isDedicatedSpotEnabled, xDoc);
                rootElement.AppendChild(defaultElement);
                xDoc.AppendChild(rootElement);
            }
            // An existing file without this location gets a default entry in memory only. The file
            // on disk stays unchanged until SaveConfiguration runs.
            if (xDoc.DocumentElement.GetElementsByTagName("a" + _locationId.Replace(" ", "")).Count <= 0)
            {
                XmlNode defaultElement = CreateInnerPrinterConfigElements(isDedicatedSpotEnabled, xDoc);
                xDoc.DocumentElement.AppendChild(defaultElement);
            }
            // This becomes the document that SaveConfiguration edits and writes back.
            Document = xDoc;
            return xDoc;
        }

        /// <summary>
        /// Default entry: Name, VTicket, Location, LocationName with the location name, VIP,
        /// and Spot only when dedicated spots are enabled. It reads _locationId, so that must be
        /// set first.
        /// </summary>
        private static XmlNode CreateInnerPrinterConfigElements(bool isDedicatedSpotEnabled, XmlDocument xDoc)
        {
            XmlNode defaultElement = xDoc.CreateElement("a" + _locationId.Replace(" ", ""));
            defaultElement.AppendChild(xDoc.CreateElement(PrinterField.Name.ToString()));
            defaultElement.AppendChild(xDoc.CreateElement(PrinterField.VTicket.ToString()));
            defaultElement.AppendChild(xDoc.CreateElement(PrinterField.Location.ToString()));
            defaultElement.AppendChild(xDoc.CreateElement(PrinterField.LocationName.ToString()));
            // _locationInfo is null when GetConfiguration runs before any form has been created,
            // and belongs to another location after a form for that one; both give an empty
            // location text.
            if (_locationInfo == null || _locationInfo.Id.ToString() != _locationId)
            {
                // Produces `<LocationName name="" />`, which LoadConfiguration reads back as an
                // empty location text.
                defaultElement.InnerXml = defaultElement.InnerXml.Substring(0, defaultElement.InnerXml.Length - 2) +
                                "name = \"" + string.Empty + "\" />";
            }
            else
            {
                // EncodeName turns "Main Lot" into Main_x0020_Lot, so the spliced attribute value
                // contains no quote or space that could break the markup.
                defaultElement.InnerXml = defaultElement.InnerXml.Substring(0, defaultElement.InnerXml.Length - 2) +
                                "name = \"" + XmlConvert.EncodeName(_locationInfo.Name) + "\" />";

            }

            // VIP follows LocationName because the splice above needed LocationName to be the last
            // child.
            defaultElement.AppendChild(xDoc.CreateElement(PrinterField.VIP.ToString()));

            if (isDedicatedSpotEnabled)
            {
                defaultElement.AppendChild(xDoc.CreateElement(PrinterField.Spot.ToString()));
            }
            return defaultElement;
        }

        private void gbFields_Enter(object sender, EventArgs e)
        {

        }

        private void btnPath_Click(object sender, EventArgs e)
        {

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.DefaultExt = ".jpg";
            // Only JPG-family and PNG files are offered. If the dialog is cancelled, nothing
            // changes.
            openFileDialog.Filter = "Picture (JPG, PNG)|*.jpg;*.jpeg;*.jpe;*.jfif;*.png";
            if (openFileDialog.ShowDialog() != DialogResult.OK)
                return;

            string strSelectedFile = openFileDialog.FileName;
            // Remembers the previous copy. It is deleted only when
            // ImageHandler.IsOtherImageExtension returns true for the old and new paths.
            string strLastPath = !string.IsNullOrEmpty(strPath) ? strPath : string.Empty;

            ImageHandler.ClearPictureBox(pLogo);
            strPath = ImageHandler.SaveImage(strSelectedFile, _locationId);

            if (ImageHandler.IsOtherImageExtension(strLastPath, strPath))
                ImageHandler.RemoveImage(strLastPath);

            if (!string.IsNullOrEmpty(strPath))
            {
                // The label and originalFilePath both receive the display name of the picked file,
                // and the stored OriginalFilePath comes from it.
                lbPath.Text = originalFilePath = ImageHandler.GetImageFileNameToDisplay(strSelectedFile);
                // The new logo is saved immediately together with the current box states, so a
                // later Cancel does not undo it.
                SaveConfiguration();
                // ConfigurePictureBox returns the box to use, and that box replaces pLogo.
                pLogo = ImageHandler.ConfigurePictureBox(pLogo, strPath);
                btnRemove.Enabled = true;
            }
            else
            {
                // An empty path from SaveImage means no copy was made, so removing is disabled.
                lbPath.Text = string.Empty;
                btnRemove.Enabled = false;
            }

            // The asterisk is cleared on both branches, even when no copy was made.
            lbIsLogo.Text = "";
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            string message = "Are you sure, you want remove your LOGO?";
            string caption = "Remove LOGO";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            MessageBoxIcon icon = MessageBoxIcon.Question;
            DialogResult result;

            // Nothing happens unless the user answers Yes.
            result = MessageBox.Show(message, caption, buttons, icon);

            if (result == DialogResult.Yes)
            {
                ImageHandler.ClearPictureBox(pLogo);

                // The logo copy is deleted from disk and the change is saved right away, so Cancel
                // cannot restore it.
                if (!string.IsNullOrEmpty(strPath))
                    ImageHandler.RemoveImage(strPath);

                strPath = null;
                lbPath.Text = "";
                if (cbLogo.Checked)
                {
                    // If Logo is still checked, the asterisk reappears to show that a file is
                    // missing.
                    lbIsLogo.Text = "*";
                }
                else
                {
                    lbIsLogo.Text = "";
                }
                SaveConfiguration();
                btnRemove.Enabled = false;
            }
        }

        private void cbLogo_CheckedChanged(object sender, EventArgs e)
        {
            // This handler is attached to Click. The asterisk shows only while Logo is checked and
            // no file name is displayed.
            if (cbLogo.Checked)
            {
                if (lbPath.Text == null || lbPath.Text == "")
                    lbIsLogo.Text = "*";
                else
                    lbIsLogo.Text = "";
            }
            else
                lbIsLogo.Text = "";
            PrintPreview();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            var img = PrinterTool.RenderLabelWithParams(GetValuesToPrint(), false);
            ImageHandler.ClearPictureBox(pKeyChain);
            pKeyChain.Image = img;
            pKeyChain.SizeMode = PictureBoxSizeMode.StretchImage;
        }

        private List<PrinterValueModel> GetValuesToPrint()
        {
            // Builds the sample values for the preview. The placeholders for sticker, full name,
            // suite number, make, model, plate and colour are always included, and the other
            // fields only when their boxes are checked. The sticker boxes and the typed location
            // name are left out.
            List<PrinterValueModel> values = new List<PrinterValueModel>();
            if (cbUnitNumber.Checked)
                values.Add(new PrinterValueModel { Field = PrinterField.UnitNumber, Value = "Suite#" });
            if (cbName.Checked)
                values.Add(new PrinterValueModel { Field = PrinterField.Name, Value = "Last Name" });

            //For tag information
            values.Add(new PrinterValueModel { Field = PrinterField.StickerString, Value = "Sticker number" });
            values.Add(new PrinterValueModel { Field = PrinterField.FullName, Value = "Firstname Lastname " });
            values.Add(new PrinterValueModel { Field = PrinterField.SuiteNumber, Value = "Suite number" });

            // File.Exists returns false for a null or empty path, so no logo is added without a
            // saved copy.
            if (cbLogo.Checked && File.Exists(strPath))
                values.Add(new PrinterValueModel { Field = PrinterField.Logo, Value = strPath });

            values.Add(new PrinterValueModel { Field = PrinterField.Make, Value = "Make" });
            values.Add(new PrinterValueModel { Field = PrinterField.Model, Value = "Model" });
            values.Add(new PrinterValueModel { Field = PrinterField.Plate, Value = "Plate" });
            values.Add(new PrinterValueModel { Field = PrinterField.Color, Value = "Color" });

            if (cbVTicket.Checked)
                values.Add(new PrinterValueModel { Field = PrinterField.VTicket, Value = "VTicket" });

            if (cbSpot.Checked)
                values.Add(new PrinterValueModel { Field = PrinterField.Spot, Value = "Spot" });

            if (cbMoveOut.Checked)
                values.Add(new PrinterValueModel { Field = PrinterField.ValidTo, Value = "Valid To" });

            if (cbCustom.Checked)
                values.Add(new PrinterValueModel { Field = PrinterField.Custom, Value = "Custom" });

            if (cbLocation.Checked)
                values.Add(new PrinterValueModel { Field = PrinterField.Location, Value = "Location" });

            return values;
        }

        private void PrintPreview()
        {
            try
            {
                // When no printer is found, the preview stays as it was and no alert is shown.
                if (PrinterTool.IsPrinterOnDevice())
                {
                    var img = PrinterTool.RenderLabelWithParams(GetValuesToPrint(), false);
                    ImageHandler.ClearPictureBox(pKeyChain);
                    pKeyChain.Image = img;
                    pKeyChain.SizeMode = PictureBoxSizeMode.StretchImage;
                }

            }
            catch (Exception ex)
            {
                // Any failure in rendering shows all seven alert lines. Nothing in this form hides
                // them again.
                log.Error(ex, "PrintPreview");
                lbAlertPrinter1.Visible = true;
                lbAlertPrinter2.Visible = true;
                lbAlertPrinter3.Visible = true;
                lbAlertPrinter4.Visible = true;
                lbAlertPrinter5.Visible = true;
                lbAlertPrinter6.Visible = true;
                lbAlertPrinter7.Visible = true;
            }
        }

        /// <summary>
        /// These handlers are attached to Click rather than CheckedChanged, so the Checked values
        /// set by LoadConfiguration do not redraw the preview. Each user click redraws it once.
        /// </summary>
        private void cbLocation_CheckedChanged(object sender, EventArgs e)
        {
            PrintPreview();
        }

        private void cbMoveOut_CheckedChanged(object sender, EventArgs e)
        {
            PrintPreview();
        }

        private void cbVTicket_CheckedChanged(object sender, EventArgs e)
        {
            PrintPreview();
        }

        private void cbName_CheckedChanged(object sender, EventArgs e)
        {
            PrintPreview();
        }

        private void cbCustom_CheckedChanged(object sender, EventArgs e)
        {
            PrintPreview();
        }

        private void cbUnitNumber_CheckedChanged(object sender, EventArgs e)
        {
            PrintPreview();
        }

        private void cbSpot_CheckedChanged(object sender, EventArgs e)
        {
            PrintPreview();
        }
    }
}
