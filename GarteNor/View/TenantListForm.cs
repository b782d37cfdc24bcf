/*
 * Runs the main tenant window for one parking location chosen in cbLocation. It logs in through
 * LoginForm, loads locations and tenants into tlvm, and lets the user switch between three views,
 * search, tick rows, program stickers or key chains through ProgramStickerForm, edit, delete,
 * import and export tenants, and print key-chain or envelope labels. ShowLoginForm must succeed
 * before ReloadData, because it fills the location list that later lookups index with
 * cbLocation.SelectedIndex. selectedTenantIndexes, keyed by grid row index, carries the current
 * selection into the programming and printing methods and is cleared on every reload. A one-second
 * UI timer polls the chosen printer and toggles buttons, while a thread-pool timer polls the web
 * service for queued print jobs, prints them, reports the results and marshals UI work through
 * Invoke. Closing from the window becomes a minimize to the tray unless closeProgram was set
 * first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

using Common.Consts;
using Common.Enums;
using Common.Model;
using Common.Model.RequestModel;
using Common.Model.ResponseModel;
using Microsoft.Win32;
using NLogUtil;
using GarteNor.NFCWriter;
using GarteNor.ViewModel;
using PCLocationVipDymoLabelWriter;
using PCLocationVipExportTool;
using PCLocationVipWSClient;
using GarteNor.Properties;

namespace GarteNor.View
{
    /// <summary>
    /// ShowAlert, ShowWaitCursor and btn_MouseDown/btn_MouseUp are used here without being declared
    /// in this class, so they come from BaseForm.
    /// </summary>
    public class TenantListForm : BaseForm
    {
        /// <summary>
        /// FormClosing lets a user-initiated close go through only while this is true. Every other
        /// user close is cancelled and turned into a minimize. The Exit menu, Exit and logout,
        /// DoYourJob and the session-ending handler set it to true just before calling Close.
        /// </summary>
        private bool closeProgram = false;

        /// <summary>
        /// Server cursor for the print-job poll. It starts as null, is sent with each
        /// GetTenantsToPrint call, and is replaced by the TimeStamp the server returns. The
        /// replacement happens when the result carries no error, or an error whose code is not
        /// 2080.
        /// </summary>
        private string TimeStamp;

        // flaga okreslajaca czy program jest minimalizowany/maximizowany - dzieki temu nie bedzie wyskakujacych powiadomien, bo sam sie w tym gubie.. :)
        private Enums.MinimizedStatus minimizedStatus;

        /// <summary>
        /// Static, so every instance of the form writes through the same logger.
        /// </summary>
        private static Logger log = new Logger();

        /// <summary>
        /// Holds the loaded locations, dictionaries, tenants and the current ShowOption. Grid row
        /// indexes and combo indexes are resolved to models through it, so it must be filled by
        /// ShowLoginForm and ReloadData before those lookups run.
        /// </summary>
        private TenantListViewModel tlvm = new TenantListViewModel();

        /// <summary>
        /// Index of the last grid column the user sorted. At 0, ReloadData applies no sort. Above
        /// 0, ReloadData re-sorts by that column's DataPropertyName after each reload, so the order
        /// survives a refresh.
        /// </summary>
        private int columnIndex = 0;
        /// <summary>
        /// Sort direction paired with columnIndex. True means ascending, and it drives both
        /// SortData and the header glyph.
        /// </summary>
        private bool IsSortUp;
        /// <summary>
        /// Becomes true when the login form's remember box was checked. It is not reset to false
        /// within this form, and while true, location changes rewrite the remember file.
        /// </summary>
        private bool IsRememberMe = false;
        /// <summary>
        /// Name of the location saved at login. On load it is put into cbLocation.Text so the
        /// remembered location is preselected; while it is empty, the placeholder text is shown
        /// instead.
        /// </summary>
        private string IsRememberMeLocation = null;
        /// <summary>
        /// GUID taken from the login form. cbLocation_SelectedIndexChanged writes it back into the
        /// remember file when the GUID box has text.
        /// </summary>
        private string IsRememberMeLocationGUID = null;

        /// <summary>
        /// Set from the login form. When true, the GUID box and its label become visible, and
        /// CheckLocation shows GUID-related messages instead of the location dialog.
        /// </summary>
        private bool IsSuperAdmin = false;
        /// <summary>
        /// login and password keep the credentials from the last login, so tbGUIDLoc_Enter can
        /// reopen LoginForm in GUID mode without asking for them again.
        /// </summary>
        private string login;
        private string password;
        /// <summary>
        /// Re-entrancy guard. gvTenantList_CellContentClick raises it while it syncs
        /// cbSelectAll.Checked, so cbSelectAll_CheckedChanged returns early instead of selecting or
        /// clearing every row.
        /// </summary>
        private bool manualChangeSelectAll;

        /// <summary>
        /// Current selection as grid row index mapped to tenant. Row clicks add or remove one
        /// entry, and the Action and Edit columns replace it with a single entry. SelectAllTenants
        /// fills it with keys 0..n-1 only when it is empty, and ReloadData and DeselectAll clear
        /// it.
        /// </summary>
        private Dictionary<int, TenantModel> selectedTenantIndexes = new Dictionary<int, TenantModel>();
        /// <summary>
        /// UI-thread timer that ticks once per second into CheckConnectedPrinter, so its handler
        /// may touch controls directly.
        /// </summary>
        private System.Windows.Forms.Timer checkConnectedPrinter;
        /// <summary>
        /// Thread-pool timer for the server poll. Its callback runs off the UI thread, so the poll
        /// reads and changes controls only through the Invoke helpers.
        /// </summary>
        private System.Threading.Timer checkConnectedServer = null;

        /// <summary>
        /// Filled by UpdateResponse. CheckConnectedServer works with its own local variable of the
        /// same name, not this field.
        /// </summary>
        private GetTenantsToPrintResponse response;
        /// <summary>
        /// Name of the printer chosen in printersComboBox. It is passed to every PrintLabel call
        /// and to the connectivity check, and stays null until the combo reports a selection.
        /// </summary>
        private string _printerName;
        /// <summary>
        /// Written by the printer tick on the UI thread and read by the server poll on a pool
        /// thread, where it picks printStatus 2 (connected) or 1.
        /// </summary>
        private bool _isPrinterConnect;
        /// <summary>
        /// Name of the root element GetConfiguration creates when there is no usable configuration
        /// file.
        /// </summary>
        private const string FieldElement = "Fields";
        /// <summary>
        /// Replaced by every GetValuesToPrint call. DoProgramSticker checks this document for
        /// KeyChain, Dymo and Envelop entries right after calling GetValuesToPrint, so that call
        /// has to come first.
        /// </summary>
        private XmlDocument xDocConfigurationField;
        /// <summary>
        /// Copy of cbLocation.SelectedIndex taken on the UI thread by GetSelectedIndex, so the
        /// pool-thread poll can choose a location without reading the combo itself.
        /// </summary>
        private int _SelectedIndex;

        /// <summary>
        /// Delay in milliseconds before the next server poll, read once from the
        /// ASK_SERVER_FREQUENCY app setting. A missing or non-numeric value makes Int32.Parse throw
        /// while the field is initialized, before the constructor's try block runs.
        /// </summary>
        private int interval =
            Int32.Parse(ConfigurationManager.AppSettings["ASK_SERVER_FREQUENCY"]);

        /// <summary>
        /// TenantListForm_Minimized shows the tray balloon only while this is false. The
        /// constructor sets it to true.
        /// </summary>
        private bool IsSystemEnding;

        /// <summary>
        /// The current user's Run key, opened writable. The constructor reads it to decide whether
        /// the auto-start menu item starts out checked.
        /// </summary>
        private RegistryKey rkApp = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);

        /// <summary>
        /// Builds the controls, fills the printer list and starts both polling timers. Any
        /// exception is logged and swallowed, so the form may open partly initialized.
        /// </summary>
        public TenantListForm()
        {
            try
            {
                // Set before InitializeComponent, because the Resize handler reads it during
                // layout and must not show a balloon then.
                IsSystemEnding = true;
                InitializeComponent();
                lbVersion.Text = StringConsts.GetNFCVersion();
                // The status label and the printer and server icons stay hidden until
                // CheckLocation confirms a real location.
                lbStatus.Visible = false;
                pbPrinter.Visible = false;
                pbServer.Visible = false;
                notifyIcon1.Icon = GarteNor.Properties.Resources.AppIcon;

                // The menu check mirrors the Run key: a value named after the program means
                // Windows starts it at logon.
                if (rkApp.GetValue("NFCProgrammer") == null)
                {
                    menuItem2.Checked = false;
                }
                else
                {
                    menuItem2.Checked = true;
                }
                
                // Printers are listed in descending name order and the first one is selected,
                // which makes PrintersComboBox_SelectedIndexChanged store it in _printerName. With
                // no printers installed, nothing is selected.
                var list = PrinterTool.GetInstalledPrinters().OrderByDescending(x => x.Name).ToList();

                printersComboBox.DataSource = list;
                printersComboBox.ValueMember = "Name";
                printersComboBox.DisplayMember = "Name";
                if (list.Any())
                    printersComboBox.SelectedIndex = 0;
                // Programming buttons start disabled. The printer tick enables them once rows are
                // selected and the current view allows it.
                btnKeyChain.Enabled = false;
                btnBatchProgramming.Enabled = false;

                // Fires at once (due time 0) with a 5000 ms period. The callback then calls
                // Change(interval, Infinite), so later polls run once per interval, counted from
                // the end of the previous poll.
                checkConnectedServer = new System.Threading.Timer(CheckConnectedServer, 0, 0, 5000);
                // Lets a logoff or shutdown close the form for real instead of minimizing it to
                // the tray.
                Microsoft.Win32.SystemEvents.SessionEnding += new SessionEndingEventHandler(SystemEvents_SessionEnded);

                // Print buttons start disabled. CheckConnectedPrinter turns them on when the
                // printer answers and tenants are loaded.
                btnPrintKeyChain.Enabled = false;
                btnPrintEnvelop.Enabled = false;
                checkConnectedPrinter
                  = new System.Windows.Forms.Timer();
                // A one-second tick, so button states follow printer and selection changes almost
                // at once.
                checkConnectedPrinter.Interval = 1000;
                checkConnectedPrinter.Tick += CheckConnectedPrinter;
                checkConnectedPrinter.Start();
            }
            catch (Exception e)
            {
                log.Error(e, "INIT TENANT LIST FORM");
            }
        }

        /// <summary>
        /// Re-arms the server timer as a one-shot interval from now, the same call that ends
        /// CheckConnectedServer.
        /// </summary>
        private void Callback(Object state)
        {
            checkConnectedServer.Change(interval, Timeout.Infinite);
        }


        /// <summary>
        /// Starts in view 1 (registered, not programmed), the view the designer already shows as
        /// highlighted. A cancelled login ends the application. When the combo is visible (more
        /// than one location), the remembered location or the placeholder goes into the combo text,
        /// and cbLocation_SelectedIndexChanged reloads once a real location is picked. With a
        /// single location the combo is hidden and data loads at once.
        /// </summary>
        private void TenantListForm_Load(object sender, EventArgs e)
        {
            tlvm.ShowOption = 1;
            lNote.Text = Resources.NOTE_ALL;
            if (ShowLoginForm() == DialogResult.Cancel)
                Application.Exit();
            else
                if (cbLocation.Visible == true)
            {
                if (string.IsNullOrEmpty(IsRememberMeLocation))
                    cbLocation.Text = " — Select — ";
                else
                    cbLocation.Text = IsRememberMeLocation;

            }
            else
                ReloadData();
        }

        /// <summary>
        /// Wired to Resize. When minimized while IsSystemEnding is false, it shows a half-second
        /// tray balloon saying the program keeps running. In normal or maximized state it makes
        /// sure the tray icon is visible.
        /// </summary>
        private void TenantListForm_Minimized(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized && !IsSystemEnding)
            {
                notifyIcon1.Text = "NFC Programmer by Brightpark® / Kestrel";
                notifyIcon1.BalloonTipText = "Application continues running in the background";
                notifyIcon1.BalloonTipTitle = "NFC Programmer by Brightpark® / Kestrel";
                notifyIcon1.BalloonTipIcon = ToolTipIcon.None;
                notifyIcon1.ShowBalloonTip(500);
            }
            else if (this.WindowState == FormWindowState.Normal || WindowState == FormWindowState.Maximized)
                notifyIcon1.Visible = true;
        }

        /// <summary>
        /// Wired to the tray icon's Click. Only a left-button click restores the window maximized
        /// and brings it to the front.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, EventArgs e)
        {
            if (((MouseEventArgs)e).Button == MouseButtons.Left)
            {
                this.WindowState = FormWindowState.Maximized;
                this.Activate();
            }
        }

        /// <summary>
        /// Searches only once a real location is selected. The five text boxes go to ReloadData as
        /// filters.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (CheckLocation())
                ReloadData(tbName.Text, tbBusinessName.Text, tbPhone.Text, tbSticker.Text, tbSuite.Text);
        }

        /// <summary>
        /// Enter in the phone, business name, name or sticker box runs the same search as the
        /// button.
        /// </summary>
        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('\r'))
                btnSearch_Click(null, null);
        }

        /// <summary>
        /// Button Tag values 0, 1 and 2 (all registered, not programmed, programmed today) become
        /// tlvm.ShowOption. The same value later indexes the count array in ReloadData and decides
        /// which programming button is enabled.
        /// </summary>
        private void bShow_Click(object sender, EventArgs e)
        {
            int i = Convert.ToInt32(((Button)sender).Tag);
            tlvm.ShowOption = (byte)i;
            AdjustStyles(i);
            btnSearch_Click(null, null);
        }

        /// <summary>
        /// SelectAllTenants fills the selection only if nothing is ticked. The export itself works
        /// on the grid's SelectedRows, and the message says "All" when no grid row is selected. The
        /// selection is cleared afterwards either way.
        /// </summary>
        private void btnExportCSV_Click(object sender, EventArgs e)
        {
            if (CheckLocation())
            {
                SelectAllTenants();
                if (tlvm.ExportToCSV(gvTenantList.SelectedRows))
                    ShowAlert(string.Format("{0} records were exported successfully.", gvTenantList.SelectedRows.Count == 0 ? "All" : "Selected"), Enums.AlertDialogMode.SingleButton);
                DeselectAll();
            }
        }

        /// <summary>
        /// Key chain programming over the current selection; see the key branch of
        /// DoProgramSticker.
        /// </summary>
        private void btnKeyChain_Click(object sender, EventArgs e)
        {
            if (CheckLocation())
                DoProgramSticker(true);
        }

        /// <summary>
        /// Row index -1 is the header row and is ignored. An Action cell click replaces the
        /// selection with that one row, resets its button image and programs it. An Edit cell click
        /// replaces the selection the same way and opens the editor.
        /// </summary>
        private void gvTenantList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex.Equals((int)Enums.TenantColumnNo.Action) && (!e.RowIndex.Equals(-1)))
            {
                selectedTenantIndexes.Clear();
                selectedTenantIndexes.Add(gvTenantList.CurrentCell.RowIndex, tlvm.GetSelectedTenant(gvTenantList.CurrentRow.Index));
                gvTenantList[e.ColumnIndex, e.RowIndex].Value = GarteNor.Properties.Resources.but_up;
                DoProgramSticker(false);
            }
            else if (e.ColumnIndex.Equals((int)Enums.TenantColumnNo.Edit) && (!e.RowIndex.Equals(-1)))
            {
                selectedTenantIndexes.Clear();
                selectedTenantIndexes.Add(gvTenantList.CurrentCell.RowIndex, tlvm.GetSelectedTenant(gvTenantList.CurrentRow.Index));
                DoEditTenant();
            }
        }

        /// <summary>
        /// Windows shutdown and Application.Exit close without interference. A user close goes
        /// through only after closeProgram was set. Every other close is cancelled, the flag is
        /// reset and the window minimizes, which keeps the pollers running from the tray.
        /// </summary>
        private void TenantListForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.WindowsShutDown || e.CloseReason == CloseReason.ApplicationExitCall)
                return;
            if (e.CloseReason == CloseReason.UserClosing && closeProgram)
                return;
            e.Cancel = true;
            closeProgram = false;
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Programs the selected tenants. key=false writes stickers through ProgramStickerForm: a
        /// single row gets one interactive dialog, while several rows get a dialog for the first
        /// and silent saves for the rest, reusing the first custom text. After each sticker, key
        /// chain programming and label printing follow if the location's printer configuration
        /// lists them. key=true walks the selection writing key chains and prompts between tags.
        /// With an empty selection only the final reload runs.
        /// </summary>
        private void DoProgramSticker(bool key)
        {
            string customText = "";
            if (!key)
            {
                // Created with the combo's current location, the same location every lookup below
                // uses.
                var ps = new ProgramStickerForm(tlvm.GetSelectedLocation(cbLocation.SelectedIndex));
                // Exactly one row takes the interactive path. Two or more rows take the batch loop
                // below, and zero rows skip both.
                if (selectedTenantIndexes.Count == 1)
                {
                    ps.InitTenantsAndLocation(selectedTenantIndexes, tlvm.GetSelectedLocation(cbLocation.SelectedIndex));
                    ps.ShowDialog();
                    // Follow-up work runs only if the dialog reports a programmed tenant and did
                    // not already handle a key chain.
                    if (ps.ProgrammedTenants.Count > 0 && !ps.isKeyChain)
                    {
                        var LocationName = tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Name;
                        var isDedicatedSpotEnabled = tlvm.GetSelectedLocation(cbLocation.SelectedIndex).IsDedicatedSpotEnable;
                        var tenant = ps.psvm.Tenant;
                        var locationId = tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Id;
                        // Builds the label values first, because this call also reloads
                        // xDocConfigurationField, which the three configuration checks below read.
                        var printerValueList = GetValuesToPrint(LocationName, isDedicatedSpotEnabled, tenant, locationId.ToString());
                       
                        // The key-chain step runs with argument true here; the batch path passes
                        // false.
                        if (PrinterConfigForm.ExistInConfiguration(Enums.PrinterField.KeyChain.ToString(), this.xDocConfigurationField, tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Id.ToString()))
                        ps.btnSaveKeyChain_Click(true);

                        // Printing is attempted only if the configuration lists the field and
                        // PrinterTool reports a printer on the device.
                        if (PrinterConfigForm.ExistInConfiguration(Enums.PrinterField.Dymo.ToString(), this.xDocConfigurationField, tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Id.ToString()) && PrinterTool.IsPrinterOnDevice())
                        {
                            // Retry loop: a successful print plus a 1.5 s pause sets the flag to
                            // 0. A throwing print shows a Retry/Cancel alert, where Retry tries
                            // again and Cancel stops.
                            int selectedValue = 1;
                            while (selectedValue == 1)
                            {
                                try
                                {
                                    PrinterTool.PrintLabel(_printerName, printerValueList, false);
                                    Thread.Sleep(1500);
                                    selectedValue = 0;
                                }
                                catch
                                {
                                    if (ShowAlert("Please make sure you connect your DYMO Printer", Enums.AlertDialogMode.RetryCancel)
                                        == DialogResult.Cancel)
                                        selectedValue = 0;
                                }
                            }
                        }

                        // Same retry pattern as above, but the true argument asks PrintLabel for
                        // the envelope layout.
                        if (PrinterConfigForm.ExistInConfiguration(Enums.PrinterField.Envelop.ToString(), this.xDocConfigurationField, tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Id.ToString()) && PrinterTool.IsPrinterOnDevice())
                        {
                            int selectedValue = 1;
                            while (selectedValue == 1)
                            {
                                try
                                {
                                    PrinterTool.PrintLabel(_printerName, printerValueList, true);
                                    Thread.Sleep(1500);
                                    selectedValue = 0;
                                }
                                catch
                                {
                                    if (ShowAlert("Please make sure you connect your DYMO Printer", Enums.AlertDialogMode.RetryCancel)
                                        == DialogResult.Cancel)
                                        selectedValue = 0;
                                }
                            }
                        }
                    }
                }

                // Batch path. Every tenant gets its own form instance and a one-entry dictionary,
                // so each form programs exactly one tenant.
                if (selectedTenantIndexes.Count > 1)
                {
                    // Only the first tenant sees the dialog. Its custom text is captured and
                    // handed to the following tenants.
                    bool isFirst = true;
                    foreach (var sti in selectedTenantIndexes)
                    {
                        ps = new ProgramStickerForm(tlvm.GetSelectedLocation(cbLocation.SelectedIndex));
                        Dictionary<int, TenantModel> newIndexes = new Dictionary<int, TenantModel>();
                        newIndexes.Add(sti.Key, sti.Value);
                        ps.InitTenantsAndLocation(newIndexes, tlvm.GetSelectedLocation(cbLocation.SelectedIndex));

                        // Pokaz info o ilosci tenantow
                        ps.tbBatchInfo.Visible = true;
                        if (isFirst)
                        {
                            // Cancel on the first dialog ends the batch before any tenant is
                            // saved.
                            if (ps.ShowDialog() == DialogResult.Cancel)
                                break;
                            customText = ps.GetCustom();
                            isFirst = false;
                            // wasCancelAll is cleared on this form instance before leaving the
                            // loop, and the remaining tenants are skipped.
                            if (ps.wasCancelAll)
                            {
                                ps.wasCancelAll = false;
                                break;
                            }
                        }
                        else
                        {
                            // A tenant's own custom text wins. Only an empty one receives the text
                            // entered for the first tenant.
                            if (string.IsNullOrEmpty(ps.CustomTMP))
                                ps.CustomTMP = customText;
                            // nie chce w ogole zmiennej nic na false nie ustawiac - wystarczy robic je true i na tym zostawic - odbieram po zaprogramowaniu
                            ps.btnSave_Click(false);
                            if (ps.wasCancelAll)
                            {
                                ps.wasCancelAll = false;
                                break;
                            }
                        }

                        // Same follow-up as the single path: key chain if configured, then sticker
                        // and envelope labels with retry prompts.
                        if (ps.ProgrammedTenants.Count > 0 && !ps.isKeyChain)
                        {
                            var LocationName = tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Name;
                            var isDedicatedSpotEnabled = tlvm.GetSelectedLocation(cbLocation.SelectedIndex).IsDedicatedSpotEnable;
                            var tenant = ps.psvm.Tenant;
                            var locationId = tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Id;
                            var printerValueList = GetValuesToPrint(LocationName, isDedicatedSpotEnabled, tenant, locationId.ToString());

                            if (PrinterConfigForm.ExistInConfiguration(Enums.PrinterField.KeyChain.ToString(), this.xDocConfigurationField, tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Id.ToString()))
                                ps.btnSaveKeyChain_Click(false);

                            if (PrinterConfigForm.ExistInConfiguration(Enums.PrinterField.Dymo.ToString(), this.xDocConfigurationField, tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Id.ToString()) && PrinterTool.IsPrinterOnDevice())
                            {
                                int selectedValue = 1;
                                while (selectedValue == 1)
                                {
                                    try
                                    {
                                        PrinterTool.PrintLabel(_printerName, printerValueList, false);
                                        Thread.Sleep(1500);
                                        selectedValue = 0;
                                    }
                                    catch
                                    {

                                        if (ShowAlert("Please make sure you connect your DYMO Printer", Enums.AlertDialogMode.RetryCancel)
                                            == DialogResult.Cancel)
                                            selectedValue = 0;
                                    }
                                }
                            }

                            if (PrinterConfigForm.ExistInConfiguration(Enums.PrinterField.Envelop.ToString(), this.xDocConfigurationField, tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Id.ToString()) && PrinterTool.IsPrinterOnDevice())
                            {
                                int selectedValue = 1;
                                while (selectedValue == 1)
                                {
                                    try
                                    {
                                        PrinterTool.PrintLabel(_printerName, printerValueList, true);
                                        Thread.Sleep(1500);
                                        selectedValue = 0;
                                    }
                                    catch
                                    {

                                        if (ShowAlert("Please make sure you connect your DYMO Printer", Enums.AlertDialogMode.RetryCancel)
                                            == DialogResult.Cancel)
                                            selectedValue = 0;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Key chain path. The first tenant is written without a prompt. From the second tenant
            // on, a Continue prompt asks to swap the tag, and dismissing it with anything but OK
            // ends the loop. Example with three rows: write, prompt+write, prompt+write.
            if (key == true)
            {
                ProgramStickerForm ps = new ProgramStickerForm(tlvm.GetSelectedLocation(cbLocation.SelectedIndex));
                bool isNext = false;
                foreach (var sti in selectedTenantIndexes)
                {
                    ps = new ProgramStickerForm(tlvm.GetSelectedLocation(cbLocation.SelectedIndex));
                    Dictionary<int, TenantModel> newIndexes = new Dictionary<int, TenantModel>();
                    newIndexes.Add(sti.Key, sti.Value);
                    ps.InitTenantsAndLocation(newIndexes, tlvm.GetSelectedLocation(cbLocation.SelectedIndex));
                    ps.tbBatchInfo.Visible = true;

                    var LocationName = tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Name;
                    var isDedicatedSpotEnabled = tlvm.GetSelectedLocation(cbLocation.SelectedIndex).IsDedicatedSpotEnable;
                    var tenant = ps.psvm.Tenant;
                    var locationId = tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Id;
                    // The result is not kept here; the call still refreshes xDocConfigurationField
                    // for the current location.
                    GetValuesToPrint(LocationName, isDedicatedSpotEnabled, tenant, locationId.ToString());

                    if (isNext && ShowAlert("Please remove Key Chain and place next on programmer", Enums.AlertDialogMode.ContinueButton) == DialogResult.OK)
                        ps.btnSaveKeyChain_Click(true);
                    else if (isNext)
                        break;
                    else
                    {
                        isNext = true;
                        ps.btnSaveKeyChain_Click(true);
                    }
                }
            }
            // Reloading clears the selection and recomputes counts, and DeselectAll then unticks
            // the grid checkboxes.
            ReloadData();
            DeselectAll();
        }

        /// <summary>
        /// Opens the editor with the selected location and its dictionaries for the tenant chosen
        /// in the Edit column, then reloads and clears the selection whatever the dialog returned.
        /// </summary>
        private void DoEditTenant()
        {
            var editForm = new EditTenantForm(tlvm.GetSelectedLocation(cbLocation.SelectedIndex), tlvm.GetDictionary());
            editForm.InitTenantsAndLocation(selectedTenantIndexes, tlvm.GetSelectedLocation(cbLocation.SelectedIndex), tlvm.Dictionaries);
            editForm.ShowDialog();

            ReloadData();
            DeselectAll();
        }

        /// <summary>
        /// Also the tray menu's Exit. After confirmation, hides the tray icon and sets closeProgram
        /// so FormClosing lets the close through.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (ShowAlert(Strings.en_US.Resources.CONFIRM_CLOSE, Enums.AlertDialogMode.DoubleButton) == DialogResult.OK)
            {
                notifyIcon1.Visible = false;
                closeProgram = true;
                this.Close();
            }
        }

        /// <summary>
        /// Same as Exit, but first recreates the remember file with zero length, so the next start
        /// finds no stored login.
        /// </summary>
        private void btnCloseLogout_Click(object sender, EventArgs e)
        {
            if (ShowAlert(Strings.en_US.Resources.CONFIRM_CLOSE, Enums.AlertDialogMode.DoubleButton) == DialogResult.OK)
            {
                notifyIcon1.Visible = false;
                closeProgram = true;
                using (BinaryWriter bw = new BinaryWriter(File.Open(RememberMe, FileMode.Create)))
                {
                }
                this.Close();
            }
        }

        /// <summary>
        /// Toggles auto-start. It adds the executable path under the Run key only when the menu is
        /// unchecked and no value exists; otherwise it deletes the value, and a missing value is
        /// not an error. The menu check is updated to match.
        /// </summary>
        private void btnAutoStart_Click(object sender, EventArgs e)
        {
            RegistryKey rkApp = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);

            if (!menuItem2.Checked && rkApp.GetValue("NFCProgrammer") == null)
            {
                rkApp.SetValue("NFCProgrammer", Application.ExecutablePath);
                menuItem2.Checked = true;
            }

            else
            {
                rkApp.DeleteValue("NFCProgrammer", false);
                menuItem2.Checked = false;
            }
            rkApp.Close();
        }

        /// <summary>
        /// Paints computed cells. The Status column shows an icon and tooltip per tenant status.
        /// The Action column shows the programmed image for every status other than Unregistered.
        /// The Pricing column shows the name of the selected location's price entry whose Id equals
        /// the tenant's PricingId.
        /// </summary>
        private void gvTenantList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int i = e.ColumnIndex;
            if (i.Equals((int)Enums.TenantColumnNo.Status))
            {
                TenantModel t = tlvm.GetSelectedTenant(e.RowIndex);
                DataGridViewCell c = gvTenantList[e.ColumnIndex, e.RowIndex];

                // A status value outside the three known ones leaves the cell value and tooltip
                // unchanged.
                switch (t.Status)
                {
                    case (int)Enums.TenantStatus.Unregistered:
                        e.Value = GarteNor.Properties.Resources.stat_new;
                        c.ToolTipText = "Unregistered";
                        break;
                    case (int)Enums.TenantStatus.PartialRegistration:
                        e.Value = GarteNor.Properties.Resources.stat_registered;
                        c.ToolTipText = "Registered";
                        break;
                    case (int)Enums.TenantStatus.FullRegistration:
                        e.Value = GarteNor.Properties.Resources.stat_full_registered;
                        c.ToolTipText = "Saved";
                        break;
                }
            }
            else if (i.Equals((int)Enums.TenantColumnNo.Action))
            {
                if (tlvm.GetSelectedTenant(e.RowIndex).Status != (int)Enums.TenantStatus.Unregistered)
                {
                    e.Value =GarteNor.Properties.Resources.but_programmed;
                }
            }
            else if (i.Equals((int)Enums.TenantColumnNo.Pricing))
            {
                TenantModel tenant = tlvm.GetSelectedTenant(e.RowIndex);
                PriceInfoPCLocationVip pr = new PriceInfoPCLocationVip();
                // With no locations loaded, pr stays the fresh empty instance and its Name is
                // shown. When no price entry matches, FirstOrDefault gives null and the cell keeps
                // its bound value.
                if (tlvm.Locations.Count > 0)
                    pr = tlvm.GetSelectedLocation(cbLocation.SelectedIndex).PriceList.FirstOrDefault(l => l.Id == tenant.PricingId);
                if (pr != null)
                    e.Value = pr.Name;
            }
        }

        /// <summary>
        /// Shows the pressed image for the Action button while the mouse is down. Which image is
        /// used depends on the tenant's status; header row -1 is skipped.
        /// </summary>
        private void gvTenantList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            int i = e.ColumnIndex;
            if (i.Equals((int)Enums.TenantColumnNo.Action) && (e.RowIndex != -1))
            {
                DataGridViewCell c = gvTenantList[e.ColumnIndex, e.RowIndex];
                switch (tlvm.GetSelectedTenant(e.RowIndex).Status)
                {
                    case (int)Enums.TenantStatus.Unregistered:
                        c.Value = GarteNor.Properties.Resources.but_press;
                        break;
                    case (int)Enums.TenantStatus.PartialRegistration:
                        c.Value = GarteNor.Properties.Resources.but_full_press;
                        break;
                    case (int)Enums.TenantStatus.FullRegistration:
                        c.Value = GarteNor.Properties.Resources.but_programmed_press;
                        break;
                }
            }
        }

        /// <summary>
        /// Restores the resting Action image when the pointer leaves the cell. It is the
        /// counterpart of CellMouseDown, keyed by the same statuses.
        /// </summary>
        private void gvTenantList_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            int i = e.ColumnIndex;
            if (i.Equals((int)Enums.TenantColumnNo.Action) && (e.RowIndex >= 0))
            {
                DataGridViewCell c = gvTenantList[e.ColumnIndex, e.RowIndex];
                switch (tlvm.GetSelectedTenant(e.RowIndex).Status)
                {
                    case (int)Enums.TenantStatus.Unregistered:
                        c.Value = GarteNor.Properties.Resources.but_up;
                        break;
                    case (int)Enums.TenantStatus.PartialRegistration:
                        c.Value = GarteNor.Properties.Resources.but_full;
                        break;
                    case (int)Enums.TenantStatus.FullRegistration:
                        c.Value = GarteNor.Properties.Resources.but_programmed;
                        break;
                }
            }
        }

        /// <summary>
        /// The import dialog receives the location id and its dedicated-spot flag. The list reloads
        /// only when the dialog returns OK.
        /// </summary>
        private void btnImportFromCSV_Click(object sender, EventArgs e)
        {
            if (CheckLocation())
            {
                var importForm = new ImportTenantsForm(tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Id, tlvm.GetSelectedLocation(cbLocation.SelectedIndex).IsDedicatedSpotEnable);
                if (importForm.ShowDialog() == DialogResult.OK)
                    ReloadData();
            }
        }

        /// <summary>
        /// Skipped while manualChangeSelectAll is set. Checking ticks every row and fills the
        /// selection; unchecking clears both.
        /// </summary>
        private void cbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (manualChangeSelectAll)
                return;

            if (cbSelectAll.Checked)
            {
                SelectAll();
                // Batch programming is offered only in view 1, and key chain programming only in
                // views 0 and 2, matching CheckConnectedPrinter.
                btnBatchProgramming.Enabled = tlvm.ShowOption == 1;
                btnKeyChain.Enabled = tlvm.ShowOption == 0 || tlvm.ShowOption == 2;
            }
            else
            {
                DeselectAll();
                btnBatchProgramming.Enabled = false;
                btnKeyChain.Enabled = false;
            }
        }

        /// <summary>
        /// Prints a key-chain label (PrintLabel's false flag) for each selected tenant, with a 1.5
        /// s pause between jobs on the UI thread. The first exception stops the remaining prints,
        /// is logged, and shows a generic printer error.
        /// </summary>
        private void btnPrintKeyChain_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckLocation())
                {
                    ShowWaitCursor(true);
                    string LocationName = tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Name;
                    bool isDedicatedSpotEnabled = tlvm.GetSelectedLocation(cbLocation.SelectedIndex).IsDedicatedSpotEnable;
                    foreach (var item in selectedTenantIndexes)
                    {
                        var printerValueList = GetValuesToPrint(
                            LocationName,
                            isDedicatedSpotEnabled,
                            item.Value,
                            tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Id.ToString());

                        PrinterTool.PrintLabel(_printerName, printerValueList, false);
                        Thread.Sleep(1500);
                    }
                    ShowWaitCursor(false);
                }
            }
            catch (Exception ex)
            {
                ShowWaitCursor(false);
                log.Error(ex, "btnPrintKeyChain_Click");
                MessageBox.Show("Printer Error Occured.", "Fatal Error");
            }
        }

        /// <summary>
        /// Turns a tenant into field/value pairs for PrintLabel. UnitNumber, Name, Logo, VTicket,
        /// Spot, ValidTo, Custom and Location are added only when the location's printer
        /// configuration lists them (and, for most, when the value is non-empty). StickerString,
        /// FullName, SuiteNumber, Make, Model, Plate and Color depend only on a non-empty value.
        /// The existence checks use the combo's current location id, not the locationId argument.
        /// </summary>
        private List<PrinterValueModel> GetValuesToPrint(string location, bool isDedicatedSpotEnabled, TenantModel tenant, string locationId)
        {
            var printerValueList = new List<PrinterValueModel>();

            // Replaces the shared configuration document. Callers that inspect
            // xDocConfigurationField afterwards see the configuration for this location.
            this.xDocConfigurationField = PrinterConfigForm.GetConfiguration(isDedicatedSpotEnabled, locationId);

            if (PrinterConfigForm.ExistInConfiguration(Enums.PrinterField.UnitNumber.ToString(), this.xDocConfigurationField, tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Id.ToString())
                && !string.IsNullOrEmpty(tenant.SuiteNumber))
            {
                printerValueList.Add(new PrinterValueModel()
                {
                    Field = Enums.PrinterField.UnitNumber,
                    Value = tenant.SuiteNumber
                });
            }
            
            if (PrinterConfigForm.ExistInConfiguration(Enums.PrinterField.Name.ToString(), this.xDocConfigurationField, tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Id.ToString())
                && !string.IsNullOrEmpty(tenant.Name))
            {
                printerValueList.Add(new PrinterValueModel()
                {
                    Field = Enums.PrinterField.Name,
                    Value = tenant.Surname
                });
            }
            if (!string.IsNullOrEmpty(tenant.StickerString))
            {
                printerValueList.Add(new PrinterValueModel()
                {
                    Field = Enums.PrinterField.StickerString,
                    Value = tenant.StickerString
                });
            }
            // FullName comes from the first VIP entry, and only when both its first and last name
            // are present, for example "Ann" and "Lee" give "Ann Lee".
            if ( tenant.VipList.Count > 0 && ! string.IsNullOrEmpty(tenant.VipList[0].FirstName) && ! string.IsNullOrEmpty(tenant.VipList[0].LastName))
            {
                printerValueList.Add(new PrinterValueModel()
                {
                    Field = Enums.PrinterField.FullName,
                    Value = tenant.VipList[0].FirstName + " " + tenant.VipList[0].LastName
                });
            }
            if (!string.IsNullOrEmpty(tenant.SuiteNumber))
            {
                printerValueList.Add(new PrinterValueModel()
                {
                    Field = Enums.PrinterField.SuiteNumber,
                    Value = tenant.SuiteNumber
                });
            }
            if (PrinterConfigForm.ExistInConfiguration(Enums.PrinterField.Logo.ToString(), this.xDocConfigurationField, tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Id.ToString()))
            {
                // Reads the logo path from this form's GetConfiguration, not from the document in
                // xDocConfigurationField. It takes the outer XML of the LogoPath element under the
                // "a"+id location element, drops a fixed-length prefix and the last four
                // characters, and XML-decodes the rest. The location element is expected to
                // contain a LogoPath element.
                string uriImage = GetConfiguration(isDedicatedSpotEnabled, tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Id.ToString()).DocumentElement
                    ["a" + tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Id.ToString()].GetElementsByTagName(Enums.PrinterField.LogoPath.ToString())[0].OuterXml.Substring(16);
                uriImage = XmlConvert.DecodeName(uriImage.Substring(0, uriImage.Length - 4));
                // The logo is added only if the decoded path points to an existing file, so a
                // moved image is silently left off the label.
                if (System.IO.File.Exists(uriImage))
                {
                    printerValueList.Add(new PrinterValueModel()
                    {
                        Field = Enums.PrinterField.Logo,
                        Value = uriImage
                    }
                    );
                }

            }

            if (!string.IsNullOrEmpty(tenant.Make))
            {
                printerValueList.Add(new PrinterValueModel()
                {
                    Field = Enums.PrinterField.Make,
                    Value = tenant.Make
                });
            }
            if (!string.IsNullOrEmpty(tenant.Model))
            {
                printerValueList.Add(new PrinterValueModel()
                {
                    Field = Enums.PrinterField.Model,
                    Value = tenant.Model
                });
            }
            if (!string.IsNullOrEmpty(tenant.Plate))
            {
                printerValueList.Add(new PrinterValueModel()
                {
                    Field = Enums.PrinterField.Plate,
                    Value = tenant.Plate
                });
            }
            if (!string.IsNullOrEmpty(tenant.Color))
            {
                printerValueList.Add(new PrinterValueModel()
                {
                    Field = Enums.PrinterField.Color,
                    Value = tenant.Color
                });
            }
            if (PrinterConfigForm.ExistInConfiguration(Enums.PrinterField.VTicket.ToString(), this.xDocConfigurationField, tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Id.ToString())
                && !string.IsNullOrEmpty(tenant.VTicket))
            {
                printerValueList.Add(new PrinterValueModel()
                {
                    Field = Enums.PrinterField.VTicket,
                    Value = tenant.VTicket
                });
            }
            if (PrinterConfigForm.ExistInConfiguration(Enums.PrinterField.Spot.ToString(), this.xDocConfigurationField, tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Id.ToString())
                && !string.IsNullOrEmpty(tenant.DedicatedSpot))
            {
                printerValueList.Add(new PrinterValueModel()
                {
                    Field = Enums.PrinterField.Spot,
                    Value = tenant.DedicatedSpot
                });
            }
            if (PrinterConfigForm.ExistInConfiguration(Enums.PrinterField.ValidTo.ToString(), this.xDocConfigurationField, tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Id.ToString()))
            {
                // Uses the short date pattern of the current culture, so the printed date format
                // follows the machine's regional settings.
                if (tenant.ValidTo.HasValue)
                {
                    printerValueList.Add(new PrinterValueModel()
                    {
                        Field = Enums.PrinterField.ValidTo,
                        Value = tenant.ValidTo.Value.ToShortDateString()
                    });
                }
            }
            if (PrinterConfigForm.ExistInConfiguration(Enums.PrinterField.Custom.ToString(), this.xDocConfigurationField, tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Id.ToString())
                && !string.IsNullOrEmpty(tenant.CustomField))
            {
                printerValueList.Add(new PrinterValueModel()
                {
                    Field = Enums.PrinterField.Custom,
                    Value = tenant.CustomField
                });
            }
            if (PrinterConfigForm.ExistInConfiguration(Enums.PrinterField.Location.ToString(), this.xDocConfigurationField, tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Id.ToString())
                && !string.IsNullOrEmpty(location))
            {
                // Same extraction as the logo, applied to the LocationName element with its own
                // prefix length. The printed value is the decoded stored name, not the location
                // argument, which only gates this block.
                string locationNameValue = GetConfiguration(isDedicatedSpotEnabled, tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Id.ToString()).DocumentElement
                    ["a" + tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Id.ToString()].GetElementsByTagName(Enums.PrinterField.LocationName.ToString())[0].OuterXml.Substring(20);
                locationNameValue = XmlConvert.DecodeName(locationNameValue.Substring(0, locationNameValue.Length - 4));
                printerValueList.Add(new PrinterValueModel()
                {
                    Field = Enums.PrinterField.Location,
                    Value = locationNameValue
                }
                );
            }
            return printerValueList;
        }

        /// <summary>
        /// Opens the login dialog. While the GUID box is hidden, this form hides itself and a plain
        /// login runs. Otherwise the login form is reopened in GUID mode with the stored
        /// credentials. On OK it captures roles, credentials and remember-me data, loads locations
        /// into the binding sources and shows the form; on any other result it hides the tray icon
        /// and returns Cancel.
        /// </summary>
        private DialogResult ShowLoginForm()
        {
            LoginForm lf;
            if (this.tbGUIDLoc.Visible == false)
            {
                Hide();
                lf = new LoginForm();
            }
            else
                lf = new LoginForm(true, login, password, tbGUIDLoc.Text);

            // The dialog is shown only if the login form does not already report OK.
            if (lf.DialogResult != DialogResult.OK)
            {
                lf.ShowDialog();
            }
            IsSuperAdmin = lf.IsSuperAdmin;
            // Only a super-admin login reveals the GUID box, and its text is taken from the login
            // form.
            if (IsSuperAdmin == true)
            {
                this.tbGUIDLoc.Visible = true;
                this.lbGUID.Visible = true;
                this.tbGUIDLoc.Text = lf.txtGUID.Text;
            }
            login = lf._lvm.UsernameText;
            password = lf._lvm.PasswordText;

            // Remember-me data is copied only when the box was checked. An unchecked login leaves
            // earlier values in place.
            if (lf.cbRemember.Checked)
            {
                IsRememberMe = true;
                IsRememberMeLocation = lf._location;
                IsRememberMeLocationGUID = lf._locationGUID;
            }

            if (lf.DialogResult == DialogResult.OK)
            {
                var locationsList = lf.GetLocationList();
                var dictionaryList = lf.GetDictionaryList();
                // The form is resized to 750x600 and shown before the locations load, so the combo
                // and label have a visible parent when they update.
                Size = new System.Drawing.Size(750, 600);
                this.Show();
                tlvm.ReloadLocations(bsLocations, bsDictionaries, locationsList, dictionaryList, IsRememberMeLocation);
                // The label shows the first location's name, which is what the user sees when
                // there is a single location and the combo is hidden.
                lLocationText.Text = locationsList.Count > 0 ? locationsList.ElementAt(0).Name : "";
                AdjustLocationCombo(lf.GetLocationList().Count);
                if (cbLocation.Visible == false)
                    lLocationText.Visible = true;
                return DialogResult.OK;
            }
            notifyIcon1.Visible = false;
            return DialogResult.Cancel;
        }

        /// <summary>
        /// Highlights the chosen view's button with the control color and whitens the other two.
        /// The Remove column is visible only in view 1; a tag outside 0..2 changes nothing.
        /// </summary>
        private void AdjustStyles(int tag)
        {
            switch (tag)
            {
                case 0:
                    bShowAll.BackColor = SystemColors.Control;
                    bUnregistered.BackColor = Color.White;
                    bOnlyToday.BackColor = Color.White;

                    gvTenantList.Columns["IdDelete"].Visible = false;
                    break;

                case 1:
                    bShowAll.BackColor = Color.White;
                    bUnregistered.BackColor = SystemColors.Control;
                    bOnlyToday.BackColor = Color.White;
                    gvTenantList.Columns["IdDelete"].Visible = true;
                    break;

                case 2:
                    bShowAll.BackColor = Color.White;
                    bUnregistered.BackColor = Color.White;
                    bOnlyToday.BackColor = SystemColors.Control;
                    gvTenantList.Columns["IdDelete"].Visible = false;
                    break;
            }
        }

        /// <summary>
        /// The combo appears only when there is a real choice, meaning two or more locations.
        /// </summary>
        private void AdjustLocationCombo(int locationsCount)
        {
            cbLocation.Visible = (locationsCount > 1);
        }

        /// <summary>
        /// Reloads tenants for the current location and filters and refreshes counts, buttons, sort
        /// and columns. tlvm.ReloadData returns per-view counts indexed by ShowOption. Example:
        /// counts {12, 3, 1} with ShowOption 1 give a car count of 3 and button captions (12), (3)
        /// and (1). Exceptions are logged and rethrown to the caller.
        /// </summary>
        private void ReloadData(string name = "", string businessName = "", string phone = "", string sticker = "", string suite = "")
        {
            try
            {
                // The selection is cleared first, so the enable checks below find it empty and
                // leave batch and key chain programming disabled until the printer tick sees new
                // selections.
                selectedTenantIndexes.Clear();
                bool check = CheckLocation();

                ShowWaitCursor(true);
                // -1 tells the view model that no combo selection applies, which is the case when
                // the combo is hidden because there is only one location.
                int[] count = tlvm.ReloadData(bsMain, cbLocation.Visible ? cbLocation.SelectedIndex : -1, check, name, businessName, phone, sticker, suite);
                ShowWaitCursor(false);

                // "No Data Found" appears only for a confirmed location, and not while the program
                // is closing.
                if (count[tlvm.ShowOption] <= 0)
                {
                    if (check == true && closeProgram == false)
                        ShowAlert("No Data Found", Enums.AlertDialogMode.SingleButton);
                }


                lbCarCount.Text = count[tlvm.ShowOption] + "";
                bShowAll.Text = "Registered  (" + count[0] + ")";
                bUnregistered.Text = "Registered - NOT Programmed  (" + count[1] + ")";
                bOnlyToday.Text = "Registered - Programmed Today  (" + count[2] + ")";
                
                // A first pass enables the buttons when tenants exist. Key chain and batch are
                // overwritten again right below.
                btnKeyChain.Enabled = btnExportCSV.Enabled =
                    btnBatchProgramming.Enabled = (tlvm.GetAllTenants() == null || tlvm.GetAllTenants().Count == 0) ? false : true;
                // The print buttons may stay enabled but are never switched on here; turning them
                // on is left to the printer tick.
                btnPrintKeyChain.Enabled = btnPrintKeyChain.Enabled && ((tlvm.GetAllTenants() == null || tlvm.GetAllTenants().Count == 0) ? false : true);
                btnPrintEnvelop.Enabled = btnPrintEnvelop.Enabled && ((tlvm.GetAllTenants() == null || tlvm.GetAllTenants().Count == 0) ? false : true);

                btnKeyChain.Enabled = (tlvm.ShowOption == 0 || tlvm.ShowOption == 2) && count[tlvm.ShowOption] != 0 && selectedTenantIndexes.Count > 0;
                btnBatchProgramming.Enabled = (tlvm.ShowOption == 1) && count[tlvm.ShowOption] != 0 && selectedTenantIndexes.Count > 0;

                // Re-applies the user's last column sort, because a reload rebinds bsMain in
                // server order.
                if (columnIndex > 0)
                {
                    tlvm.SortData(bsMain, gvTenantList.Columns[columnIndex].DataPropertyName, IsSortUp);
                    gvTenantList.Columns[columnIndex].HeaderCell.SortGlyphDirection = IsSortUp ? SortOrder.Ascending : SortOrder.Descending;
                }

                var location = tlvm.GetSelectedLocation(cbLocation.SelectedIndex);
                // The transponder column is shown only for locations that have transponders
                // enabled.
                if (location != null && location.IsTransponderEnable)
                {
                    gvTenantList.Columns["TransponderNo"].Visible = true;
                }
                else
                {
                    gvTenantList.Columns["TransponderNo"].Visible = false;
                }

                // Unticks Select all after every reload. If it was checked, its handler clears the
                // grid ticks as well.
                cbSelectAll.Checked = false;
            }
            catch (Exception ex)
            {
                ShowWaitCursor(false);
                log.Error(ex, "ReloadData");
                throw;
            }
        }

        /// <summary>
        /// Printer tick on the UI thread. It awaits a connectivity check, updates the printer icon
        /// and enables both print buttons only when connected and tenants are loaded. Check
        /// failures are logged, and the programming buttons are still refreshed from the selection
        /// and view afterwards.
        /// </summary>
        private async void CheckConnectedPrinter(object sender, EventArgs e)
        {
            try
            {
                _isPrinterConnect =
                  (await PrinterTool.IsPrinterConnectedAsync(_printerName)).IsConnected;
                if (_isPrinterConnect
                  && tlvm.GetAllTenants() != null && tlvm.GetAllTenants().Count != 0)
                {
                    SetPrinterIconImage(true);
                    btnPrintKeyChain.Enabled = true;
                    btnPrintEnvelop.Enabled = true;
                }
                else
                {
                    SetPrinterIconImage(false);
                    btnPrintKeyChain.Enabled = false;
                    btnPrintEnvelop.Enabled = false;
                }
            }
            catch(Exception ex)
            {
                log.ErrorFull(ex, "[TenantListForm][CheckConnectedPrinter]");
            }

            if (selectedTenantIndexes.Count > 0)
            {
                btnBatchProgramming.Enabled = tlvm.ShowOption == 1;
                btnKeyChain.Enabled = tlvm.ShowOption == 0 || tlvm.ShowOption == 2;
            }
            else
            {
                btnBatchProgramming.Enabled = false;
                btnKeyChain.Enabled = false;
            }
        }
        
        /// <summary>
        /// Closes without confirmation, using the same steps as the confirmed Exit.
        /// </summary>
        private void DoYourJob()
        {
            notifyIcon1.Visible = false;
            closeProgram = true;
            this.Close();
        }

        /// <summary>
        /// Handler for SystemEvents.SessionEnding. It lets the session end and closes the form with
        /// closeProgram set, so FormClosing does not turn the close into a minimize.
        /// </summary>
        public void SystemEvents_SessionEnded(object sender, Microsoft.Win32.SessionEndingEventArgs e)
        {
            log.Trace("Event close");

            e.Cancel = false;

            closeProgram = true;
            this.Close();
        }

        /// <summary>
        /// Server poll on a pool thread. It snapshots the combo index and, for a valid location,
        /// asks the service for queued labels. It tracks a four-state connection status with one
        /// notification per drop, prints the returned jobs, reports their outcome, and re-arms the
        /// timer. Errors are logged and do not stop the re-arm.
        /// </summary>
        private void CheckConnectedServer(object sender)
        {
            try
            {

                GetSelectedIndex();
                if (_SelectedIndex > -1 && _SelectedIndex < tlvm.Locations.Count)
                {
                    // 2 tells the service a printer is connected and 1 that it is not. The same
                    // value selects the status branch below.
                    int printStatus = _isPrinterConnect ? 2 : 1;
                    GetTenantsToPrintResponse response = WSClient.GetTenantsToPrint(printStatus, tlvm.GetSelectedLocation(_SelectedIndex).Id, TimeStamp);

                    // Icons change only on a state change, and balloons fire only when leaving a
                    // better state. Example: Online, then printer still up but no response, sets
                    // the server icon off, notifies a server loss and moves to WithoutServer. A
                    // repeat of that result changes nothing.
                    if (printStatus == 2 && response != null)
                    {
                        if (minimizedStatus != Enums.MinimizedStatus.Online)
                            SetServerIconImage(true);
                        minimizedStatus = Enums.MinimizedStatus.Online;
                    }
                    else if(printStatus == 2 && response == null)
                    {
                        if (minimizedStatus != Enums.MinimizedStatus.WithoutServer)
                            SetServerIconImage(false);
                        if(minimizedStatus == Enums.MinimizedStatus.Online)
                            NotifyServerLost();
                        minimizedStatus = Enums.MinimizedStatus.WithoutServer;
                    }
                    else if (printStatus == 1 && response != null)
                    {
                        if (minimizedStatus != Enums.MinimizedStatus.WithoutPrinter)
                            SetServerIconImage(true);
                        if (minimizedStatus == Enums.MinimizedStatus.Online)
                            NotifyPrinterLost();
                        minimizedStatus = Enums.MinimizedStatus.WithoutPrinter;
                    }
                    else
                    {
                        if (minimizedStatus != Enums.MinimizedStatus.Offline)
                            SetServerIconImage(false);
                        // The combined-loss balloon fires when coming from Online, WithoutPrinter
                        // or WithoutServer, but not when already Offline.
                        if (minimizedStatus == Enums.MinimizedStatus.Online || minimizedStatus == Enums.MinimizedStatus.WithoutPrinter || minimizedStatus == Enums.MinimizedStatus.WithoutServer)
                            NotifyPrinterAndServerLost();
                        minimizedStatus = Enums.MinimizedStatus.Offline;
                    }

                    if (response != null)
                    {
                        PrinterStatusRequest request = new PrinterStatusRequest();
                        request.locationId = tlvm.GetSelectedLocation(_SelectedIndex).Id;
                        TenantModel tenantModel = new TenantModel();
                        if (response.GetTenantsToPrintResult.ErrorArr != null && response.GetTenantsToPrintResult.ErrorArr.ErrorCode != 2080)
                        {
                            TimeStamp = response.GetTenantsToPrintResult.TimeStamp;
                        }
                        if (response.GetTenantsToPrintResult.ErrorArr == null)
                        {
                            TimeStamp = response.GetTenantsToPrintResult.TimeStamp;
                        }
                        // Only a non-empty result list triggers the tray notice, the printing and
                        // the report back to the server.
                        if (response.GetTenantsToPrintResult.Result != null && response.GetTenantsToPrintResult.Result.Count > 0)
                        {
                            NotifyPrint(response.GetTenantsToPrintResult.Result.Count);
                            foreach (var r in response.GetTenantsToPrintResult.Result)
                            {
                                VipInfoPCLocationVip vip = r.VipList.FirstOrDefault();
                                PrintStatusResult result = new PrintStatusResult();
                                result.TenantPrintId = r.TenantPrintInfo.TenantPrintId;
                                // A provisional status, overwritten below once printing has been
                                // attempted.
                                result.DictTenantPrintLabelStatus = (byte)Enums.PrintKeyChainStatuses.PrintLaterSuccess;
                                // Without a VIP entry the tenant model is built with null name and
                                // phone.
                                if (vip == null)
                                {
                                    tenantModel = new TenantModel(r, null, null);
                                }
                                else
                                {
                                    tenantModel = new TenantModel(r, vip.Name, vip.Phone);
                                }
                                string LocationName = tlvm.GetSelectedLocation(_SelectedIndex).Name;
                                bool isDedicatedSpotEnabled = tlvm.GetSelectedLocation(_SelectedIndex).IsDedicatedSpotEnable;
                                List<PrinterValueModel> printerValueList = GetValuesToPrint(
                                    LocationName,
                                    isDedicatedSpotEnabled,
                                    tenantModel,
                                    tlvm.GetSelectedLocation(_SelectedIndex).Id.ToString());

                                bool isPrint = false;

                                // A job flag of 1 prints that label type, and a job can ask for
                                // both key chain and envelope. Each print is followed by a 1.5 s
                                // pause on this pool thread.
                                if (r.TenantPrintInfo.PrintKeyChain == 1)
                                {
                                    PrinterTool.PrintLabel(_printerName, printerValueList, false);
                                    Thread.Sleep(1500);
                                    isPrint = true;
                                }
                                if (r.TenantPrintInfo.PrintXPressSticker == 1)
                                {
                                    PrinterTool.PrintLabel(_printerName, printerValueList, true);
                                    Thread.Sleep(1500);
                                    isPrint = true;
                                }

                                result.TenantPrintId = r.TenantPrintInfo.TenantPrintId;
                                // Reports PrintNowSuccess when at least one label was sent,
                                // otherwise WaitsPrint so the job can be picked up again.
                                result.DictTenantPrintLabelStatus = isPrint ? ((byte)Enums.PrintKeyChainStatuses.PrintNowSuccess) : ((byte)Enums.PrintKeyChainStatuses.WaitsPrint);
                                request.result.Add(result);
                            }
                            if (response.GetTenantsToPrintResult.Result.Count > 0)
                            {
                                // Sends the results up to five times, 5 s apart, and stops early
                                // on success by setting i to 5. After five failures the results
                                // are dropped.
                                for (int i = 0; i < 5; i++)
                                {
                                    CallPrintResponse call = WSClient.CallPrintResult(request);
                                    if (call.CallPrintResultResult.SuccessBool)
                                        i = 5;
                                    else
                                        Thread.Sleep(5000);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex, "Check Connection To Server");
            }

            // Runs after the try/catch, so the next poll is scheduled even when this one failed.
            checkConnectedServer.Change(interval, Timeout.Infinite);
        }

        /// <summary>
        /// Invoke blocks the pool thread until the UI thread has copied the combo index into
        /// _SelectedIndex.
        /// </summary>
        private void GetSelectedIndex()
        {
            this.Invoke((MethodInvoker)delegate
            {
                _SelectedIndex = cbLocation.SelectedIndex;
            });
        }

        /// <summary>
        /// Shows a 500 ms error balloon for a lost server connection, marshalled to the UI thread.
        /// </summary>
        private void NotifyServerLost()
        {
            this.Invoke((MethodInvoker)delegate
            {
                notifyIcon1.BalloonTipText = "You lost connection with the server.";
                notifyIcon1.BalloonTipTitle = "NFC Programmer by Brightpark® / Kestrel";
                notifyIcon1.BalloonTipIcon = ToolTipIcon.Error;
               notifyIcon1.ShowBalloonTip(500);
            });
        }

        /// <summary>
        /// Warning balloon for a lost printer connection, shown through the same Invoke pattern.
        /// </summary>
        private void NotifyPrinterLost()
        {
            this.Invoke((MethodInvoker)delegate
            {
                notifyIcon1.BalloonTipText = "You lost connection with the printer.";
                notifyIcon1.BalloonTipTitle = "NFC Programmer by Brightpark® / Kestrel";
                notifyIcon1.BalloonTipIcon = ToolTipIcon.Warning;
                notifyIcon1.ShowBalloonTip(500);
            });
        }
        
        /// <summary>
        /// Error balloon for losing both printer and server.
        /// </summary>
        private void NotifyPrinterAndServerLost()
        {
            this.Invoke((MethodInvoker)delegate
            {
                notifyIcon1.BalloonTipText = "You lost connection with the printer and server.";
                notifyIcon1.BalloonTipTitle = "NFC Programmer by Brightpark® / Kestrel";
                notifyIcon1.BalloonTipIcon = ToolTipIcon.Error;
                notifyIcon1.ShowBalloonTip(500);
            });
        }
        
        /// <summary>
        /// The balloon timeout grows with the job count, 1500 ms per tenant, so 4 tenants ask for
        /// 6000 ms.
        /// </summary>
        private void NotifyPrint(int count)
        {
            this.Invoke((MethodInvoker)delegate
            {
                notifyIcon1.BalloonTipText = "You have " + count + " tenants to print.";
                notifyIcon1.BalloonTipTitle = "NFC Programmer by Brightpark® / Kestrel";
                notifyIcon1.BalloonTipIcon = ToolTipIcon.None;
                notifyIcon1.ShowBalloonTip(1500*count);
            });
        }

        /// <summary>
        /// Swaps the server icon on the UI thread; true shows the database-ok image.
        /// </summary>
        private void SetServerIconImage(bool isServerConnected)
        {
            this.Invoke((MethodInvoker)delegate
            {
                pbServer.Image = isServerConnected ? Resources.database_ok : Resources.database_not_ok;
            });
        }

        /// <summary>
        /// Swaps the printer icon on the UI thread; true shows the printer-ok image.
        /// </summary>
        private void SetPrinterIconImage(bool isPrinterConnected)
        {
            this.Invoke((MethodInvoker)delegate
            {
                pbPrinter.Image = isPrinterConnected ? Resources.printer_ok : Resources.printer_not_ok;
            });
        }

        /// <summary>
        /// Runs the web service call inside Invoke, so the request executes on the UI thread and
        /// the result lands in the response field.
        /// </summary>
        private void UpdateResponse(int printStatus)
        {
            this.Invoke((MethodInvoker)delegate
            {
                response = WSClient.GetTenantsToPrint(printStatus, tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Id, TimeStamp);
            });
        }
        
        /// <summary>
        /// When remember-me is on and a real location is picked, rewrites the remember file with
        /// the new location. Location changes to a real entry also reload the list.
        /// </summary>
        private void cbLocation_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (IsRememberMe == true)
            {
                if (cbLocation.Text != " — Select — " && !string.IsNullOrEmpty(cbLocation.Text))
                {
                    string storedLogin = "";
                    string storedPassword = "";
                    string locationName = "";
                    string locationGuid = "";
                    // The file holds length-prefixed BinaryWriter strings: a Base64 UTF-8 login
                    // first, then the password string. The password is copied back unchanged.
                    using (BinaryReader br = new BinaryReader(File.Open(TenantListForm.RememberMe, FileMode.Open)))
                    {
                        storedLogin = Encoding.UTF8.GetString(Convert.FromBase64String(br.ReadString()));
                        storedPassword = br.ReadString();
                        locationName = cbLocation.Text;
                        locationGuid = IsRememberMeLocationGUID;
                    }
                    // FileMode.Create truncates the file, so the whole record is rewritten: login,
                    // password, Base64 location name, then a Base64 GUID only when the GUID box
                    // has text.
                    using (BinaryWriter bw = new BinaryWriter(File.Open(TenantListForm.RememberMe, FileMode.Create)))
                    {
                        bw.Write(Convert.ToBase64String(Encoding.UTF8.GetBytes(storedLogin)));
                        bw.Write(storedPassword);
                        bw.Write(Convert.ToBase64String(Encoding.UTF8.GetBytes(locationName)));
                        if (!string.IsNullOrEmpty(tbGUIDLoc.Text))
                        {
                            bw.Write(Convert.ToBase64String(Encoding.UTF8.GetBytes(locationGuid)));
                        }
                    }
                }
            }
            if (cbLocation.Text != " — Select — " && !string.IsNullOrEmpty(cbLocation.Text))
                ReloadData();
        }

        /// <summary>
        /// Both handlers forward to the base form's press effect and are shared by several buttons
        /// in the designer.
        /// </summary>
        private void btnSearch_MouseDown(object sender, MouseEventArgs e)
        {
            btn_MouseDown(sender, e);
        }

        private void btnSearch_MouseUp(object sender, MouseEventArgs e)
        {
            btn_MouseUp(sender, e);
        }
                
        /// <summary>
        /// The checkbox column is read-only, so ticks are toggled here by hand, with a null value
        /// treated as false. Ticking adds the row index and tenant to the selection, and unticking
        /// removes it. Select all is then synced under the guard, and the note switches between the
        /// all and selected texts. The Delete column removes the tenant after confirmation.
        /// </summary>
        private void gvTenantList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex.Equals((int)Enums.TenantColumnNo.CheckBox))
            {
                var currentCell = (DataGridViewCheckBoxCell)gvTenantList.Rows[gvTenantList.CurrentRow.Index].Cells[(int)Enums.TenantColumnNo.CheckBox];
                if (currentCell.Value == null) currentCell.Value = false;
                currentCell.Value = !(bool)currentCell.Value;
                if ((bool)currentCell.Value)
                {
                    if (!selectedTenantIndexes.ContainsKey(gvTenantList.CurrentRow.Index))
                        selectedTenantIndexes.Add(gvTenantList.CurrentRow.Index, tlvm.GetSelectedTenant(gvTenantList.CurrentRow.Index));
                }
                else
                    selectedTenantIndexes.Remove(gvTenantList.CurrentRow.Index);

                manualChangeSelectAll = true;
                // Select all shows as checked only when every loaded tenant is selected, for
                // example 5 of 5 but not 4 of 5.
                cbSelectAll.Checked = (selectedTenantIndexes.Count == tlvm.GetAllTenants().Count);
                manualChangeSelectAll = false;

                lNote.Text = selectedTenantIndexes.Count == 0 ? Resources.NOTE_ALL : Resources.NOTE_SELECTED;
            }
            if (e.ColumnIndex.Equals((int)Enums.TenantColumnNo.Delete) && gvTenantList.RowCount > 0)
            {
                // The tenant id is read from the hidden Id button column of the current row. A
                // null value ends the handler without asking.
                var currentCell = (DataGridViewButtonCell)gvTenantList.Rows[gvTenantList.CurrentRow.Index].Cells[(int)Enums.TenantColumnNo.IdIndex];
                if (currentCell.Value == null) return;

                if (currentCell.Value != null && (ShowAlert("Do you really want to remove this Tenant?", "Remove Tenant", Enums.AlertDialogMode.DoubleButton) == DialogResult.OK))
                {
                    // The cell value is unboxed as long before the delete call. A successful
                    // delete reloads the list; a failure shows an error alert and leaves the list
                    // as it is.
                    long id = (long)currentCell.Value;
                    if (tlvm.DeleteRegisterVip(id))
                    {
                        ReloadData();
                    }
                    else
                        ShowAlert(string.Format("An error has occurred while removing this tenant.  Please try again.{0}Contact Support@kestrel.example if this program persists.", Environment.NewLine), "ERROR", Enums.AlertDialogMode.SingleButton);
                }
            }
        }

        /// <summary>
        /// Batch programming uses the ticked rows, or every loaded tenant when nothing is ticked.
        /// </summary>
        private void btnBatchProgramming_Click(object sender, EventArgs e)
        {
            if (CheckLocation())
            {
                SelectAllTenants();
                DoProgramSticker(false);
            }
        }

        /// <summary>
        /// Fills the selection with positional keys only when it is empty. Three tenants give {0:
        /// t0, 1: t1, 2: t2}, in GetAllTenants order. An existing partial selection is left
        /// untouched.
        /// </summary>
        private void SelectAllTenants()
        {
            int i = 0;
            if (selectedTenantIndexes == null || selectedTenantIndexes.Count == 0)
                foreach (TenantModel t in tlvm.GetAllTenants())
                {
                    selectedTenantIndexes.Add(i, t);
                    i++;
                }
        }

        /// <summary>
        /// Ticks every grid row and then calls SelectAllTenants. Because of its empty check,
        /// previously ticked rows keep their original entries.
        /// </summary>
        private void SelectAll()
        {
            foreach (DataGridViewRow r in gvTenantList.Rows)
                r.Cells[(int)Enums.TenantColumnNo.CheckBox].Value = true;
            SelectAllTenants();
        }

        /// <summary>
        /// Clears both the visible ticks and the selection dictionary, keeping the two in step.
        /// </summary>
        private void DeselectAll()
        {
            foreach (DataGridViewRow r in gvTenantList.Rows)
                r.Cells[(int)Enums.TenantColumnNo.CheckBox].Value = false;
            selectedTenantIndexes.Clear();
        }

        /// <summary>
        /// Envelope counterpart of btnPrintKeyChain_Click. It passes true to PrintLabel, pauses 1.5
        /// s per tenant, and stops at the first exception with a logged generic error.
        /// </summary>
        private void btnPrintEnvelop_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckLocation())
                {
                    ShowWaitCursor(true);
                    string LocationName = tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Name;
                    bool isDedicatedSpotEnabled = tlvm.GetSelectedLocation(cbLocation.SelectedIndex).IsDedicatedSpotEnable;
                    foreach (var item in selectedTenantIndexes)
                    {
                        List<PrinterValueModel> printerValueList = GetValuesToPrint(
                            LocationName,
                            isDedicatedSpotEnabled,
                            item.Value,
                            tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Id.ToString());

                        PrinterTool.PrintLabel(_printerName, printerValueList, true);
                        Thread.Sleep(1500);
                    }
                    ShowWaitCursor(false);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex, "btnPrintEnvelop_Click");
                ShowWaitCursor(false);
                MessageBox.Show("Printer Error Occured.", "Fatal Error");
            }
        }

        /// <summary>
        /// Loads UserPrinterConfig.xml from the startup folder, or builds a new document with a
        /// Fields root when the file is missing or empty. It then makes sure an "a"+id element
        /// (spaces removed) exists for the given location, appending one if not. The document is
        /// returned in memory and not written back here, and malformed XML makes LoadXml throw.
        /// </summary>
        public XmlDocument GetConfiguration(bool isDedicatedSpotEnabled, string locationId)
        {
            string path = UserFilePath;
            XmlDocument xDoc = null;
            if (System.IO.File.Exists(path))
            {
                string cfgXML = System.IO.File.ReadAllText(path);
                if (cfgXML.Length > 0)
                {
                    xDoc = new XmlDocument();
                    xDoc.LoadXml(cfgXML);
                }
            }
            if (xDoc == null)
            {
                xDoc = new XmlDocument();
                XmlNode xNodeFields = xDoc.CreateElement(FieldElement);

                XmlNode xPrinterConfigElement = CreateInnerPrinterConfigElements(isDedicatedSpotEnabled, xDoc);


                xNodeFields.AppendChild(xPrinterConfigElement);

                xDoc.AppendChild(xNodeFields);

            }
            // New location elements are named from the combo's current location, so locationId and
            // the combo selection are expected to match.
            if (xDoc.DocumentElement.GetElementsByTagName("a" + locationId.Replace(" ", "")).Count <= 0)
            {
                XmlNode xPrinterConfigElement = CreateInnerPrinterConfigElements(isDedicatedSpotEnabled, xDoc);
                xDoc.DocumentElement.AppendChild(xPrinterConfigElement);
            }
            return xDoc;
        }

        /// <summary>
        /// Builds a location element holding empty Name, VTicket, Location and LocationName
        /// children, then VIP, plus Spot for dedicated-spot locations. The "a" prefix keeps the
        /// element name valid when the id starts with a digit.
        /// </summary>
        private XmlNode CreateInnerPrinterConfigElements(bool isDedicatedSpotEnabled, XmlDocument xDoc)
        {
            string name = "a" + tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Id.ToString().Replace(" ", "");
            XmlNode xPrinterConfigElement = xDoc.CreateElement(name);
            xPrinterConfigElement.AppendChild(xDoc.CreateElement(Enums.PrinterField.Name.ToString()));
            xPrinterConfigElement.AppendChild(xDoc.CreateElement(Enums.PrinterField.VTicket.ToString()));
            xPrinterConfigElement.AppendChild(xDoc.CreateElement(Enums.PrinterField.Location.ToString()));
            xPrinterConfigElement.AppendChild(xDoc.CreateElement(Enums.PrinterField.LocationName.ToString()));
            if (tlvm.GetSelectedLocation(cbLocation.SelectedIndex) == null)
            {
                // Cuts the trailing "/>" from the serialized empty LocationName element and
                // re-closes it with a name attribute, turning <LocationName /> into <LocationName
                // name = "..." />.
                xPrinterConfigElement.InnerXml = xPrinterConfigElement.InnerXml.Substring(0, xPrinterConfigElement.InnerXml.Length - 2) +
                  "name = \"" + string.Empty + "\" />";
            }
            else
            {
                // The location name is XML-encoded first, so "Main Lot" is stored as
                // "Main_x0020_Lot". The logo and location readers decode it with
                // XmlConvert.DecodeName.
                xPrinterConfigElement.InnerXml = xPrinterConfigElement.InnerXml.Substring(0, xPrinterConfigElement.InnerXml.Length - 2) +
                  "name = \"" + XmlConvert.EncodeName(tlvm.GetSelectedLocation(cbLocation.SelectedIndex).Name) + "\" />";
            }

            xPrinterConfigElement.AppendChild(xDoc.CreateElement(Enums.PrinterField.VIP.ToString()));

            if (isDedicatedSpotEnabled)
                xPrinterConfigElement.AppendChild(xDoc.CreateElement(Enums.PrinterField.Spot.ToString()));

            return xPrinterConfigElement;
        }

        /// <summary>
        /// Printer configuration file beside the executable. It is read by GetConfiguration.
        /// </summary>
        private static string UserFilePath
        {
            get
            {
                return Path.Combine(Application.StartupPath, "UserPrinterConfig.xml");
            }
        }

        /// <summary>
        /// Opens the printer configuration dialog for the selected location, the same action as
        /// btnConfig_Click.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (CheckLocation())
            {
                var configForm = new PrinterConfigForm(tlvm.GetSelectedLocation(cbLocation.SelectedIndex));
                configForm.ShowDialog();
            }
        }

        /// <summary>
        /// The placeholder text means no location is chosen. In that case it hides the status area
        /// and sets a red hint. Super admins see a GUID message, empty or wrong; other users also
        /// get a dialog. Any other text shows the status area and passes.
        /// </summary>
        private bool CheckLocation()
        {
            if (cbLocation.Text == " — Select — ")
            {
                lbStatus.Visible = false;
                pbPrinter.Visible = false;
                pbServer.Visible = false;
                if (IsSuperAdmin == true)
                {
                    if (string.IsNullOrEmpty(tbGUIDLoc.Text))
                        lbSelect.Text = "PLEASE ENTER GUID NUMBER";
                    else
                        lbSelect.Text = "WRONG GUID NUMBER, PLEASE VERYFY AND TRY AGAIN";
                }
                else
                {
                    lbSelect.Text = "PLEASE SELECT A LOCATION";
                    ShowAlert("Please select a location", Enums.AlertDialogMode.SingleButton);
                }
                return false;
            }
            else
            {
                lbStatus.Visible = true;
                pbPrinter.Visible = true;
                pbServer.Visible = true;
                lbSelect.Text = "";
                return true;
            }
        }

        /// <summary>
        /// Same placeholder test as CheckLocation, without touching the UI, so it can be evaluated
        /// without side effects.
        /// </summary>
        private bool CheckLocationForServer()
        {
            if (cbLocation.Text == " — Select — ")
            {
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Sorts on header clicks for columns with index above 3 and below ColumnCount-4. With the
        /// 18 designer columns that is 4..13, Last Name through Pricing. A second click on the same
        /// column flips the direction, and a new column starts ascending. Failures are logged.
        /// </summary>
        private void gvTenantList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > 3 && e.ColumnIndex < gvTenantList.ColumnCount - 4)
                {
                    string columnName = gvTenantList.Columns[e.ColumnIndex].DataPropertyName;
                    // Clears the glyph of the previously sorted column before the new one gets its
                    // arrow.
                    gvTenantList.Columns[columnIndex].HeaderCell.SortGlyphDirection = SortOrder.None;

                    if (e.ColumnIndex == columnIndex && !IsSortUp)
                    {
                        IsSortUp = true;
                        tlvm.SortData(bsMain, columnName, IsSortUp);
                        
                    }
                    else if (e.ColumnIndex == columnIndex && IsSortUp)
                    {
                        IsSortUp = false;
                        tlvm.SortData(bsMain, columnName, IsSortUp);
                    }
                    else
                    {
                        IsSortUp = true;
                        tlvm.SortData(bsMain, columnName, IsSortUp);
                    }

                    columnIndex = e.ColumnIndex;
                    gvTenantList.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = IsSortUp ? SortOrder.Ascending : SortOrder.Descending;

                }

            }
            catch (Exception ex)
            {
                log.ErrorFull(ex, "gvTenantList_ColumnHeaderMouseClick");
            }
        }

        /// <summary>
        /// Opens the printer configuration dialog for the selected location, after the same
        /// location check as the other actions.
        /// </summary>
        private void btnConfig_Click(object sender, EventArgs e)
        {
            if (CheckLocation())
            {
                var configForm = new PrinterConfigForm(tlvm.GetSelectedLocation(cbLocation.SelectedIndex));
                configForm.ShowDialog();
            }
        }

        /// <summary>
        /// Remember-me file beside the executable. Logout truncates it, and location changes
        /// rewrite it.
        /// </summary>
        internal static string RememberMe
        {
            get
            {
                return Path.Combine(Application.StartupPath, "Remember.bin");
            }
        }

        /// <summary>
        /// Wired to KeyDown on the GUID box. Enter re-runs the GUID login, then preselects the
        /// location like the Load handler. The login result is not checked here. With remember-me
        /// on and a location label set, the file is rewritten using the label text and the GUID box
        /// text.
        /// </summary>
        private void tbGUIDLoc_Enter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
              tlvm.ShowOption = 1;
              lNote.Text = Resources.NOTE_ALL;
              ShowLoginForm();
              if (cbLocation.Visible == true)
              {
                if (string.IsNullOrEmpty(IsRememberMeLocation))
                    cbLocation.Text = " — Select — ";
                else
                    cbLocation.Text = IsRememberMeLocation;
              }
              else
                ReloadData();

                if (IsRememberMe == true)
                {
                    if (!string.IsNullOrEmpty(lLocationText.Text))
                    {
                        string storedLogin = "";
                        string storedPassword = "";
                        string locationName = "";
                        string locationGuid = "";
                        using (BinaryReader br = new BinaryReader(File.Open(TenantListForm.RememberMe, FileMode.Open)))
                        {
                            storedLogin = Encoding.UTF8.GetString(Convert.FromBase64String(br.ReadString()));
                            storedPassword = br.ReadString();
                            locationName = lLocationText.Text;
                            locationGuid = IsRememberMeLocationGUID;
                        }
                        using (BinaryWriter bw = new BinaryWriter(File.Open(TenantListForm.RememberMe, FileMode.Create)))
                        {
                            bw.Write(Convert.ToBase64String(Encoding.UTF8.GetBytes(storedLogin)));
                            bw.Write(storedPassword);
                            bw.Write(Convert.ToBase64String(Encoding.UTF8.GetBytes(locationName)));
                            if (!string.IsNullOrEmpty(tbGUIDLoc.Text))
                            {
                                bw.Write(Convert.ToBase64String(Encoding.UTF8.GetBytes(tbGUIDLoc.Text)));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps _printerName and PrinterTool.SelectedPrinterName in step with the combo.
        /// SelectedItem is expected to be a PrinterModel.
        /// </summary>
        private void PrintersComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var printer = printersComboBox.SelectedItem as PrinterModel;
            _printerName = printer.Name;
            PrinterTool.SelectedPrinterName = printer.Name;
        }

        /// <summary>
        /// Disposes the designer components container, which owns the binding sources and the tray
        /// icon.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Container that InitializeComponent hands to the binding sources and the tray icon, so
        /// Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView gvTenantList;
        private System.Windows.Forms.Label lbTenantList;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox tbBusinessName;
        private System.Windows.Forms.TextBox tbPhone;
        private System.Windows.Forms.Label lbBusinessName;
        private System.Windows.Forms.Label lbPhone;
        private System.Windows.Forms.Label lbSticker;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.TextBox tbSticker;
        private System.Windows.Forms.Panel pShowOption;
        private System.Windows.Forms.Label lbShow;
        private System.Windows.Forms.Button btnKeyChain;
        private System.Windows.Forms.BindingSource bsMain;
        private System.Windows.Forms.ComboBox cbLocation;
        private System.Windows.Forms.BindingSource bsLocations;
        private System.Windows.Forms.BindingSource bsDictionaries;
        private System.Windows.Forms.DataGridViewImageColumn Status;
        private System.Windows.Forms.DataGridViewButtonColumn ActionButtonColumn;
        private System.Windows.Forms.DataGridViewButtonColumn EditButtonColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stickerNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn makeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn plateDataGridViewTextBoxColumn;
        private System.Windows.Forms.Button bOnlyToday;
        private System.Windows.Forms.Button bUnregistered;
        private System.Windows.Forms.Button bShowAll;
        private System.Windows.Forms.Label lLocationText;
        private System.Windows.Forms.Panel pTenantList;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnExportCSV;
        private System.Windows.Forms.DataGridViewImageColumn StatusColumn;
        private System.Windows.Forms.DataGridViewButtonColumn ProgramButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn stickerNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn makeDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colorDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn plateDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn tenantIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn makeDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colorDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn plateDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn stickerNoDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn parkingRateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pricingDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn validToDataGridViewTextBoxColumn;
        private System.Windows.Forms.Panel pSeparator1;
        private System.Windows.Forms.Panel pSeparator2;
        private System.Windows.Forms.DataGridViewImageColumn StatusColumn1;
        private System.Windows.Forms.DataGridViewImageColumn ProgramColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn makeDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colorDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn plateDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sticker;
        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.Button btnBatchProgramming;
        private System.Windows.Forms.CheckBox cbSelectAll;
        private System.Windows.Forms.Label lNote;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CheckBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn StatusColumn2;
        private System.Windows.Forms.DataGridViewImageColumn ActionColumn;
        private System.Windows.Forms.DataGridViewImageColumn EditColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn fnameDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn makeDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colorDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn plateDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn stickerStringDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SuiteNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn VTicket;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParkingRateFormatted;
        private System.Windows.Forms.DataGridViewTextBoxColumn PricingColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn TranspondersColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValidTo;
        private System.Windows.Forms.DataGridViewImageColumn IdDelete;
        /// <summary>
        /// Hidden column bound to the tenant Id. The delete handler reads it through the IdIndex
        /// column index.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn Id;
        private System.Windows.Forms.Button btnImportFromCSV;
        private System.Windows.Forms.Button btnPrintKeyChain;
        private System.Windows.Forms.Button btnPrintEnvelop;
        private System.Windows.Forms.Label lbCarCount;
        private System.Windows.Forms.Label lbCarCountD;
        private System.Windows.Forms.TextBox tbSuite;
        private System.Windows.Forms.Label lbSuite;
        private System.Windows.Forms.Label lbSelect;
        private System.Windows.Forms.Button btnConfig;
        /// <summary>
        /// Tray icon whose context menu offers Exit, Exit and logout, and the auto-start toggle.
        /// Its Click restores the window.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.Panel pStatus;
        private System.Windows.Forms.PictureBox pbServer;
        private System.Windows.Forms.PictureBox pbPrinter;
        private System.Windows.Forms.Label lbStatus;
        private System.Windows.Forms.TextBox tbGUIDLoc;
        private System.Windows.Forms.Label lbGUID;
        private System.Windows.Forms.Label lbVersion;
        private System.Windows.Forms.DataGridViewTextBoxColumn TransponderNo;
        /// <summary>
        /// Lists installed printers by name; its selection sets the printer every label job uses.
        /// </summary>
        private System.Windows.Forms.ComboBox printersComboBox;

        /// <summary>
        /// Builds the layout and wires events. The view buttons carry Tags 0..2 with view 1
        /// highlighted, the grid is read-only with 18 columns bound to bsMain, Resize feeds the
        /// minimize handler, and the form starts maximized.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TenantListForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bsMain = new System.Windows.Forms.BindingSource(this.components);
            this.btnKeyChain = new System.Windows.Forms.Button();
            this.pShowOption = new System.Windows.Forms.Panel();
            this.bOnlyToday = new System.Windows.Forms.Button();
            this.bUnregistered = new System.Windows.Forms.Button();
            this.bShowAll = new System.Windows.Forms.Button();
            this.lbShow = new System.Windows.Forms.Label();
            this.tbSticker = new System.Windows.Forms.TextBox();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lbName = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.tbBusinessName = new System.Windows.Forms.TextBox();
            this.tbPhone = new System.Windows.Forms.TextBox();
            this.lbBusinessName = new System.Windows.Forms.Label();
            this.lbPhone = new System.Windows.Forms.Label();
            this.lbSticker = new System.Windows.Forms.Label();
            this.lbTenantList = new System.Windows.Forms.Label();
            this.gvTenantList = new System.Windows.Forms.DataGridView();
            this.CheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.StatusColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.EditColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.ActionColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.nameDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fnameDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.makeDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colorDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plateDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stickerStringDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuiteNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VTicket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParkingRateFormatted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PricingColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TransponderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValidTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdDelete = new System.Windows.Forms.DataGridViewImageColumn();
            this.Id = new System.Windows.Forms.DataGridViewButtonColumn();
            this.StatusColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.ProgramColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.nameDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.makeDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colorDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plateDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sticker = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewImageColumn();
            this.ActionButtonColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.EditButtonColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stickerNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.makeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbLocation = new System.Windows.Forms.ComboBox();
            this.bsLocations = new System.Windows.Forms.BindingSource(this.components);
            this.bsDictionaries = new System.Windows.Forms.BindingSource(this.components);
            this.lLocationText = new System.Windows.Forms.Label();
            this.pTenantList = new System.Windows.Forms.Panel();
            this.printersComboBox = new System.Windows.Forms.ComboBox();
            this.pStatus = new System.Windows.Forms.Panel();
            this.pbServer = new System.Windows.Forms.PictureBox();
            this.pbPrinter = new System.Windows.Forms.PictureBox();
            this.lbStatus = new System.Windows.Forms.Label();
            this.btnConfig = new System.Windows.Forms.Button();
            this.tbSuite = new System.Windows.Forms.TextBox();
            this.lbSuite = new System.Windows.Forms.Label();
            this.lbCarCountD = new System.Windows.Forms.Label();
            this.lbCarCount = new System.Windows.Forms.Label();
            this.btnPrintEnvelop = new System.Windows.Forms.Button();
            this.btnPrintKeyChain = new System.Windows.Forms.Button();
            this.btnImportFromCSV = new System.Windows.Forms.Button();
            this.lNote = new System.Windows.Forms.Label();
            this.cbSelectAll = new System.Windows.Forms.CheckBox();
            this.btnBatchProgramming = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbVersion = new System.Windows.Forms.Label();
            this.btnExportCSV = new System.Windows.Forms.Button();
            this.StatusColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.ProgramButton = new System.Windows.Forms.DataGridViewButtonColumn();
            this.nameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stickerNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.makeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colorDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tenantIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.makeDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colorDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plateDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stickerNoDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.parkingRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pricingDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.validToDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pSeparator1 = new System.Windows.Forms.Panel();
            this.lbGUID = new System.Windows.Forms.Label();
            this.tbGUIDLoc = new System.Windows.Forms.TextBox();
            this.lbSelect = new System.Windows.Forms.Label();
            this.pSeparator2 = new System.Windows.Forms.Panel();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).BeginInit();
            this.pShowOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvTenantList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLocations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDictionaries)).BeginInit();
            this.pTenantList.SuspendLayout();
            this.pStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrinter)).BeginInit();
            this.panel2.SuspendLayout();
            this.pSeparator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();

            this.bsMain.DataSource = typeof(Common.Model.TenantModel);

            this.btnKeyChain.BackColor = System.Drawing.SystemColors.Control;
            this.btnKeyChain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyChain.BackgroundImage")));
            this.btnKeyChain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKeyChain.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnKeyChain.FlatAppearance.BorderSize = 0;
            this.btnKeyChain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKeyChain.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKeyChain.Image = global::GarteNor.Properties.Resources.ic_exportPDF;
            this.btnKeyChain.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKeyChain.Location = new System.Drawing.Point(837, 132);
            this.btnKeyChain.Name = "btnKeyChain";
            this.btnKeyChain.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnKeyChain.Size = new System.Drawing.Size(130, 29);
            this.btnKeyChain.TabIndex = 10;
            this.btnKeyChain.Text = "Key Chain";
            this.btnKeyChain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKeyChain.UseVisualStyleBackColor = false;
            this.btnKeyChain.Click += new System.EventHandler(this.btnKeyChain_Click);
            this.btnKeyChain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSearch_MouseDown);
            this.btnKeyChain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSearch_MouseUp);

            this.pShowOption.BackColor = System.Drawing.Color.White;
            this.pShowOption.Controls.Add(this.bOnlyToday);
            this.pShowOption.Controls.Add(this.bUnregistered);
            this.pShowOption.Controls.Add(this.bShowAll);
            this.pShowOption.Controls.Add(this.lbShow);
            this.pShowOption.Location = new System.Drawing.Point(15, 82);
            this.pShowOption.Name = "pShowOption";
            this.pShowOption.Size = new System.Drawing.Size(799, 41);
            this.pShowOption.TabIndex = 5;

            this.bOnlyToday.BackColor = System.Drawing.Color.White;
            this.bOnlyToday.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.bOnlyToday.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.bOnlyToday.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.bOnlyToday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOnlyToday.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bOnlyToday.Location = new System.Drawing.Point(503, 3);
            this.bOnlyToday.Name = "bOnlyToday";
            this.bOnlyToday.Size = new System.Drawing.Size(294, 35);
            this.bOnlyToday.TabIndex = 7;
            this.bOnlyToday.Tag = "2";
            this.bOnlyToday.Text = "Registered - Programmed Today (0)";
            this.bOnlyToday.UseVisualStyleBackColor = false;
            this.bOnlyToday.Click += new System.EventHandler(this.bShow_Click);

            this.bUnregistered.BackColor = System.Drawing.SystemColors.Control;
            this.bUnregistered.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.bUnregistered.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.bUnregistered.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.bUnregistered.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bUnregistered.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bUnregistered.Location = new System.Drawing.Point(245, 3);
            this.bUnregistered.Name = "bUnregistered";
            this.bUnregistered.Size = new System.Drawing.Size(261, 35);
            this.bUnregistered.TabIndex = 6;
            this.bUnregistered.Tag = "1";
            this.bUnregistered.Text = "Registered - NOT Programmed (0)";
            this.bUnregistered.UseVisualStyleBackColor = false;
            this.bUnregistered.Click += new System.EventHandler(this.bShow_Click);

            this.bShowAll.BackColor = System.Drawing.Color.White;
            this.bShowAll.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.bShowAll.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.bShowAll.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.bShowAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bShowAll.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bShowAll.Location = new System.Drawing.Point(113, 3);
            this.bShowAll.Name = "bShowAll";
            this.bShowAll.Size = new System.Drawing.Size(133, 35);
            this.bShowAll.TabIndex = 5;
            this.bShowAll.Tag = "0";
            this.bShowAll.Text = "Registered (0)";
            this.bShowAll.UseVisualStyleBackColor = false;
            this.bShowAll.Click += new System.EventHandler(this.bShow_Click);

            this.lbShow.AutoSize = true;
            this.lbShow.BackColor = System.Drawing.Color.White;
            this.lbShow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbShow.Location = new System.Drawing.Point(-2, 13);
            this.lbShow.Name = "lbShow";
            this.lbShow.Size = new System.Drawing.Size(47, 14);
            this.lbShow.TabIndex = 23;
            this.lbShow.Text = "Show:";

            this.tbSticker.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSticker.Location = new System.Drawing.Point(773, 23);
            this.tbSticker.Name = "tbSticker";
            this.tbSticker.Size = new System.Drawing.Size(127, 21);
            this.tbSticker.TabIndex = 2;
            this.tbSticker.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_KeyPress);

            this.tbName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbName.Location = new System.Drawing.Point(465, 49);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(208, 21);
            this.tbName.TabIndex = 4;
            this.tbName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_KeyPress);

            this.lbName.AutoSize = true;
            this.lbName.BackColor = System.Drawing.Color.White;
            this.lbName.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbName.Location = new System.Drawing.Point(405, 51);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(48, 14);
            this.lbName.TabIndex = 19;
            this.lbName.Text = "Name:";

            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.SystemColors.Control;
            this.btnClose.BackgroundImage = global::GarteNor.Properties.Resources.but_bg;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnClose.Image = global::GarteNor.Properties.Resources.ic_close;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(1201, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Padding = new System.Windows.Forms.Padding(0, 0, 25, 0);
            this.btnClose.Size = new System.Drawing.Size(123, 29);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Visible = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSearch_MouseDown);
            this.btnClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSearch_MouseUp);

            this.btnSearch.BackColor = System.Drawing.SystemColors.Control;
            this.btnSearch.BackgroundImage = global::GarteNor.Properties.Resources.but_bg;
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSearch.Image = global::GarteNor.Properties.Resources.ic_search;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(773, 51);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.btnSearch.Size = new System.Drawing.Size(127, 29);
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Text = "Search";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSearch_MouseDown);
            this.btnSearch.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSearch_MouseUp);

            this.tbBusinessName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbBusinessName.Location = new System.Drawing.Point(128, 47);
            this.tbBusinessName.Name = "tbBusinessName";
            this.tbBusinessName.Size = new System.Drawing.Size(248, 21);
            this.tbBusinessName.TabIndex = 3;
            this.tbBusinessName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_KeyPress);

            this.tbPhone.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbPhone.Location = new System.Drawing.Point(128, 23);
            this.tbPhone.Name = "tbPhone";
            this.tbPhone.Size = new System.Drawing.Size(248, 21);
            this.tbPhone.TabIndex = 1;
            this.tbPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_KeyPress);

            this.lbBusinessName.AutoSize = true;
            this.lbBusinessName.BackColor = System.Drawing.Color.White;
            this.lbBusinessName.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbBusinessName.Location = new System.Drawing.Point(13, 51);
            this.lbBusinessName.Name = "lbBusinessName";
            this.lbBusinessName.Size = new System.Drawing.Size(107, 14);
            this.lbBusinessName.TabIndex = 14;
            this.lbBusinessName.Text = "Business name:";

            this.lbPhone.AutoSize = true;
            this.lbPhone.BackColor = System.Drawing.Color.White;
            this.lbPhone.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPhone.Location = new System.Drawing.Point(12, 30);
            this.lbPhone.Name = "lbPhone";
            this.lbPhone.Size = new System.Drawing.Size(52, 14);
            this.lbPhone.TabIndex = 13;
            this.lbPhone.Text = "Phone:";

            this.lbSticker.AutoSize = true;
            this.lbSticker.BackColor = System.Drawing.Color.White;
            this.lbSticker.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSticker.Location = new System.Drawing.Point(713, 25);
            this.lbSticker.Name = "lbSticker";
            this.lbSticker.Size = new System.Drawing.Size(54, 14);
            this.lbSticker.TabIndex = 12;
            this.lbSticker.Text = "Sticker:";

            this.lbTenantList.AutoSize = true;
            this.lbTenantList.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTenantList.Location = new System.Drawing.Point(27, 6);
            this.lbTenantList.Name = "lbTenantList";
            this.lbTenantList.Size = new System.Drawing.Size(100, 18);
            this.lbTenantList.TabIndex = 1;
            this.lbTenantList.Text = "Tenant list";

            this.gvTenantList.AllowUserToAddRows = false;
            this.gvTenantList.AllowUserToDeleteRows = false;
            this.gvTenantList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvTenantList.AutoGenerateColumns = false;
            this.gvTenantList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvTenantList.BackgroundColor = System.Drawing.Color.White;
            this.gvTenantList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gvTenantList.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.gvTenantList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvTenantList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gvTenantList.ColumnHeadersHeight = 40;
            this.gvTenantList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CheckBoxColumn,
            this.StatusColumn2,
            this.EditColumn,
            this.ActionColumn,
            this.nameDataGridViewTextBoxColumn4,
            this.fnameDataGridViewTextBoxColumn4,
            this.makeDataGridViewTextBoxColumn4,
            this.colorDataGridViewTextBoxColumn4,
            this.plateDataGridViewTextBoxColumn4,
            this.stickerStringDataGridViewTextBoxColumn,
            this.SuiteNumber,
            this.VTicket,
            this.ParkingRateFormatted,
            this.PricingColumn,
            this.TransponderNo,
            this.ValidTo,
            this.IdDelete,
            this.Id});
            this.gvTenantList.DataSource = this.bsMain;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvTenantList.DefaultCellStyle = dataGridViewCellStyle2;
            this.gvTenantList.GridColor = System.Drawing.Color.Silver;
            this.gvTenantList.Location = new System.Drawing.Point(41, 360);
            this.gvTenantList.Name = "gvTenantList";
            this.gvTenantList.ReadOnly = true;
            this.gvTenantList.RowHeadersVisible = false;
            this.gvTenantList.RowHeadersWidth = 20;
            this.gvTenantList.RowTemplate.Height = 40;
            this.gvTenantList.Size = new System.Drawing.Size(1358, 281);
            this.gvTenantList.TabIndex = 12;
            this.gvTenantList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvTenantList_CellClick);
            this.gvTenantList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvTenantList_CellContentClick);
            this.gvTenantList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gvTenantList_CellFormatting);
            this.gvTenantList.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvTenantList_CellMouseDown);
            this.gvTenantList.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvTenantList_CellMouseLeave);
            this.gvTenantList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvTenantList_ColumnHeaderMouseClick);

            this.CheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CheckBoxColumn.HeaderText = "";
            this.CheckBoxColumn.Name = "CheckBoxColumn";
            this.CheckBoxColumn.ReadOnly = true;
            this.CheckBoxColumn.Width = 30;

            this.StatusColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.StatusColumn2.HeaderText = "Status";
            this.StatusColumn2.Name = "StatusColumn2";
            this.StatusColumn2.ReadOnly = true;
            this.StatusColumn2.Width = 80;

            this.EditColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EditColumn.HeaderText = "Edit";
            this.EditColumn.Image = global::GarteNor.Properties.Resources.buted_up1;
            this.EditColumn.Name = "EditColumn";
            this.EditColumn.ReadOnly = true;
            this.EditColumn.Width = 115;

            this.ActionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ActionColumn.HeaderText = "Action";
            this.ActionColumn.Image = global::GarteNor.Properties.Resources.but_up;
            this.ActionColumn.Name = "ActionColumn";
            this.ActionColumn.ReadOnly = true;
            this.ActionColumn.Width = 115;

            this.nameDataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nameDataGridViewTextBoxColumn4.DataPropertyName = "Surname";
            this.nameDataGridViewTextBoxColumn4.HeaderText = "Last Name";
            this.nameDataGridViewTextBoxColumn4.Name = "nameDataGridViewTextBoxColumn4";
            this.nameDataGridViewTextBoxColumn4.ReadOnly = true;
            this.nameDataGridViewTextBoxColumn4.Width = 114;

            this.fnameDataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.fnameDataGridViewTextBoxColumn4.DataPropertyName = "Firstname";
            this.fnameDataGridViewTextBoxColumn4.HeaderText = "First Name";
            this.fnameDataGridViewTextBoxColumn4.Name = "fnameDataGridViewTextBoxColumn4";
            this.fnameDataGridViewTextBoxColumn4.ReadOnly = true;
            this.fnameDataGridViewTextBoxColumn4.Width = 114;

            this.makeDataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.makeDataGridViewTextBoxColumn4.DataPropertyName = "Make";
            this.makeDataGridViewTextBoxColumn4.HeaderText = "Make";
            this.makeDataGridViewTextBoxColumn4.Name = "makeDataGridViewTextBoxColumn4";
            this.makeDataGridViewTextBoxColumn4.ReadOnly = true;
            this.makeDataGridViewTextBoxColumn4.Width = 80;

            this.colorDataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colorDataGridViewTextBoxColumn4.DataPropertyName = "Color";
            this.colorDataGridViewTextBoxColumn4.HeaderText = "Color";
            this.colorDataGridViewTextBoxColumn4.Name = "colorDataGridViewTextBoxColumn4";
            this.colorDataGridViewTextBoxColumn4.ReadOnly = true;
            this.colorDataGridViewTextBoxColumn4.Width = 80;

            this.plateDataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.plateDataGridViewTextBoxColumn4.DataPropertyName = "Plate";
            this.plateDataGridViewTextBoxColumn4.HeaderText = "Plate";
            this.plateDataGridViewTextBoxColumn4.Name = "plateDataGridViewTextBoxColumn4";
            this.plateDataGridViewTextBoxColumn4.ReadOnly = true;
            this.plateDataGridViewTextBoxColumn4.Width = 80;

            this.stickerStringDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.stickerStringDataGridViewTextBoxColumn.DataPropertyName = "StickerString";
            this.stickerStringDataGridViewTextBoxColumn.HeaderText = "Sticker";
            this.stickerStringDataGridViewTextBoxColumn.Name = "stickerStringDataGridViewTextBoxColumn";
            this.stickerStringDataGridViewTextBoxColumn.ReadOnly = true;
            this.stickerStringDataGridViewTextBoxColumn.Width = 80;

            this.SuiteNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SuiteNumber.DataPropertyName = "SuiteNumber";
            this.SuiteNumber.HeaderText = "Suite #";
            this.SuiteNumber.Name = "SuiteNumber";
            this.SuiteNumber.ReadOnly = true;
            this.SuiteNumber.Width = 80;

            this.VTicket.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.VTicket.DataPropertyName = "VTicketGridDisplay";
            this.VTicket.HeaderText = "vTicket";
            this.VTicket.Name = "VTicket";
            this.VTicket.ReadOnly = true;
            this.VTicket.Width = 80;

            this.ParkingRateFormatted.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ParkingRateFormatted.DataPropertyName = "ParkingRateDec";
            this.ParkingRateFormatted.HeaderText = "Parking Rate ($)";
            this.ParkingRateFormatted.Name = "ParkingRateFormatted";
            this.ParkingRateFormatted.ReadOnly = true;
            this.ParkingRateFormatted.Width = 80;

            this.PricingColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PricingColumn.HeaderText = "Pricing";
            this.PricingColumn.Name = "PricingColumn";
            this.PricingColumn.ReadOnly = true;
            this.PricingColumn.Width = 70;

            this.TransponderNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TransponderNo.DataPropertyName = "TransponderNo";
            this.TransponderNo.HeaderText = "TransponderNo";
            this.TransponderNo.Name = "TransponderNo";
            this.TransponderNo.ReadOnly = true;
            this.TransponderNo.Width = 140;

            this.ValidTo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValidTo.DataPropertyName = "ValidTo";
            this.ValidTo.HeaderText = "Valid To";
            this.ValidTo.Name = "ValidTo";
            this.ValidTo.ReadOnly = true;
            this.ValidTo.Width = 84;

            this.IdDelete.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IdDelete.HeaderText = "Remove";
            this.IdDelete.Image = global::GarteNor.Properties.Resources.but_bg1;
            this.IdDelete.Name = "IdDelete";
            this.IdDelete.ReadOnly = true;
            this.IdDelete.Width = 150;

            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;

            this.StatusColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.NullValue = null;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.StatusColumn1.DefaultCellStyle = dataGridViewCellStyle3;
            this.StatusColumn1.Frozen = true;
            this.StatusColumn1.HeaderText = "Status";
            this.StatusColumn1.Name = "StatusColumn1";
            this.StatusColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.StatusColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.StatusColumn1.Width = 50;

            this.ProgramColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.ProgramColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.ProgramColumn.Frozen = true;
            this.ProgramColumn.HeaderText = "Action";
            this.ProgramColumn.Image = global::GarteNor.Properties.Resources.but_up;
            this.ProgramColumn.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ProgramColumn.Name = "ProgramColumn";
            this.ProgramColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ProgramColumn.Width = 120;

            this.nameDataGridViewTextBoxColumn3.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn3.HeaderText = "Name";
            this.nameDataGridViewTextBoxColumn3.Name = "nameDataGridViewTextBoxColumn3";
            this.nameDataGridViewTextBoxColumn3.Width = 81;

            this.makeDataGridViewTextBoxColumn3.DataPropertyName = "Make";
            this.makeDataGridViewTextBoxColumn3.HeaderText = "Make";
            this.makeDataGridViewTextBoxColumn3.Name = "makeDataGridViewTextBoxColumn3";
            this.makeDataGridViewTextBoxColumn3.Width = 80;

            this.colorDataGridViewTextBoxColumn3.DataPropertyName = "Color";
            this.colorDataGridViewTextBoxColumn3.HeaderText = "Color";
            this.colorDataGridViewTextBoxColumn3.Name = "colorDataGridViewTextBoxColumn3";
            this.colorDataGridViewTextBoxColumn3.Width = 81;

            this.plateDataGridViewTextBoxColumn3.DataPropertyName = "Plate";
            this.plateDataGridViewTextBoxColumn3.HeaderText = "Plate";
            this.plateDataGridViewTextBoxColumn3.Name = "plateDataGridViewTextBoxColumn3";
            this.plateDataGridViewTextBoxColumn3.Width = 80;

            this.Sticker.DataPropertyName = "StickerString";
            dataGridViewCellStyle5.Format = "000-000-000";
            dataGridViewCellStyle5.NullValue = "-";
            this.Sticker.DefaultCellStyle = dataGridViewCellStyle5;
            this.Sticker.HeaderText = "Sticker";
            this.Sticker.Name = "Sticker";
            this.Sticker.Width = 81;

            this.Status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Status.Frozen = true;
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.Width = 40;

            this.ActionButtonColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ActionButtonColumn.FillWeight = 121.8274F;
            this.ActionButtonColumn.HeaderText = "Action";
            this.ActionButtonColumn.Name = "ActionButtonColumn";
            this.ActionButtonColumn.Text = "Program";
            this.ActionButtonColumn.UseColumnTextForButtonValue = true;

            this.EditButtonColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EditButtonColumn.DataPropertyName = "Edit";
            this.EditButtonColumn.FillWeight = 121.8274F;
            this.EditButtonColumn.HeaderText = "Edit";
            this.EditButtonColumn.Name = "EditButtonColumn";
            this.EditButtonColumn.Text = "Edit";
            this.EditButtonColumn.UseColumnTextForButtonValue = true;

            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.FillWeight = 95.63451F;
            this.nameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.Width = 74;

            this.stickerNoDataGridViewTextBoxColumn.DataPropertyName = "StickerNo";
            this.stickerNoDataGridViewTextBoxColumn.FillWeight = 95.63451F;
            this.stickerNoDataGridViewTextBoxColumn.HeaderText = "Sticker #";
            this.stickerNoDataGridViewTextBoxColumn.Name = "stickerNoDataGridViewTextBoxColumn";
            this.stickerNoDataGridViewTextBoxColumn.Width = 74;

            this.makeDataGridViewTextBoxColumn.DataPropertyName = "Make";
            this.makeDataGridViewTextBoxColumn.FillWeight = 95.63451F;
            this.makeDataGridViewTextBoxColumn.HeaderText = "Make";
            this.makeDataGridViewTextBoxColumn.Name = "makeDataGridViewTextBoxColumn";
            this.makeDataGridViewTextBoxColumn.Width = 75;

            this.colorDataGridViewTextBoxColumn.DataPropertyName = "Color";
            this.colorDataGridViewTextBoxColumn.FillWeight = 95.63451F;
            this.colorDataGridViewTextBoxColumn.HeaderText = "Color";
            this.colorDataGridViewTextBoxColumn.Name = "colorDataGridViewTextBoxColumn";
            this.colorDataGridViewTextBoxColumn.Width = 74;

            this.plateDataGridViewTextBoxColumn.DataPropertyName = "Plate";
            this.plateDataGridViewTextBoxColumn.FillWeight = 95.63451F;
            this.plateDataGridViewTextBoxColumn.HeaderText = "Plate";
            this.plateDataGridViewTextBoxColumn.Name = "plateDataGridViewTextBoxColumn";
            this.plateDataGridViewTextBoxColumn.Width = 75;

            this.cbLocation.DataSource = this.bsLocations;
            this.cbLocation.DisplayMember = "Name";
            this.cbLocation.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbLocation.ForeColor = System.Drawing.Color.Green;
            this.cbLocation.FormattingEnabled = true;
            this.cbLocation.Location = new System.Drawing.Point(276, 2);
            this.cbLocation.Name = "cbLocation";
            this.cbLocation.Size = new System.Drawing.Size(204, 24);
            this.cbLocation.TabIndex = 0;
            this.cbLocation.ValueMember = "Id";
            this.cbLocation.SelectedIndexChanged += new System.EventHandler(this.cbLocation_SelectedIndexChanged);

            this.bsLocations.DataSource = typeof(Common.Model.LocationInfoPCLocationVip);

            this.bsDictionaries.DataSource = typeof(Common.Model.DictionaryInfoPCLocationVip);

            this.lLocationText.AutoSize = true;
            this.lLocationText.BackColor = System.Drawing.Color.Transparent;
            this.lLocationText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lLocationText.ForeColor = System.Drawing.Color.Green;
            this.lLocationText.Location = new System.Drawing.Point(270, 6);
            this.lLocationText.Name = "lLocationText";
            this.lLocationText.Size = new System.Drawing.Size(15, 16);
            this.lLocationText.TabIndex = 26;
            this.lLocationText.Text = "-";
            this.lLocationText.Visible = false;

            this.pTenantList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pTenantList.BackColor = System.Drawing.Color.White;
            this.pTenantList.Controls.Add(this.printersComboBox);
            this.pTenantList.Controls.Add(this.pStatus);
            this.pTenantList.Controls.Add(this.btnConfig);
            this.pTenantList.Controls.Add(this.tbSuite);
            this.pTenantList.Controls.Add(this.lbSuite);
            this.pTenantList.Controls.Add(this.lbCarCountD);
            this.pTenantList.Controls.Add(this.lbCarCount);
            this.pTenantList.Controls.Add(this.btnPrintEnvelop);
            this.pTenantList.Controls.Add(this.btnPrintKeyChain);
            this.pTenantList.Controls.Add(this.btnImportFromCSV);
            this.pTenantList.Controls.Add(this.lNote);
            this.pTenantList.Controls.Add(this.cbSelectAll);
            this.pTenantList.Controls.Add(this.btnBatchProgramming);
            this.pTenantList.Controls.Add(this.btnSearch);
            this.pTenantList.Controls.Add(this.btnKeyChain);
            this.pTenantList.Controls.Add(this.pShowOption);
            this.pTenantList.Controls.Add(this.tbSticker);
            this.pTenantList.Controls.Add(this.tbName);
            this.pTenantList.Controls.Add(this.lbSticker);
            this.pTenantList.Controls.Add(this.lbName);
            this.pTenantList.Controls.Add(this.lbPhone);
            this.pTenantList.Controls.Add(this.tbBusinessName);
            this.pTenantList.Controls.Add(this.lbBusinessName);
            this.pTenantList.Controls.Add(this.tbPhone);
            this.pTenantList.Location = new System.Drawing.Point(41, 138);
            this.pTenantList.Name = "pTenantList";
            this.pTenantList.Size = new System.Drawing.Size(1358, 216);
            this.pTenantList.TabIndex = 1;

            this.printersComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.printersComboBox.FormattingEnabled = true;
            this.printersComboBox.Location = new System.Drawing.Point(1130, 132);
            this.printersComboBox.Name = "printersComboBox";
            this.printersComboBox.Size = new System.Drawing.Size(226, 24);
            this.printersComboBox.TabIndex = 40;
            this.printersComboBox.SelectedIndexChanged += new System.EventHandler(this.PrintersComboBox_SelectedIndexChanged);

            this.pStatus.BackColor = System.Drawing.Color.Transparent;
            this.pStatus.Controls.Add(this.pbServer);
            this.pStatus.Controls.Add(this.pbPrinter);
            this.pStatus.Controls.Add(this.lbStatus);
            this.pStatus.Location = new System.Drawing.Point(964, 23);
            this.pStatus.Name = "pStatus";
            this.pStatus.Size = new System.Drawing.Size(160, 78);
            this.pStatus.TabIndex = 32;

            this.pbServer.Image = global::GarteNor.Properties.Resources.database_not_ok;
            this.pbServer.InitialImage = global::GarteNor.Properties.Resources.database_not_ok;
            this.pbServer.Location = new System.Drawing.Point(89, 28);
            this.pbServer.Name = "pbServer";
            this.pbServer.Size = new System.Drawing.Size(37, 35);
            this.pbServer.TabIndex = 2;
            this.pbServer.TabStop = false;

            this.pbPrinter.ErrorImage = null;
            this.pbPrinter.Image = global::GarteNor.Properties.Resources.printer_not_ok;
            this.pbPrinter.InitialImage = global::GarteNor.Properties.Resources.printer_not_ok;
            this.pbPrinter.Location = new System.Drawing.Point(37, 28);
            this.pbPrinter.Name = "pbPrinter";
            this.pbPrinter.Size = new System.Drawing.Size(37, 35);
            this.pbPrinter.TabIndex = 1;
            this.pbPrinter.TabStop = false;

            this.lbStatus.AutoSize = true;
            this.lbStatus.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbStatus.Location = new System.Drawing.Point(3, 2);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(152, 14);
            this.lbStatus.TabIndex = 0;
            this.lbStatus.Text = "Printing service status:";

            this.btnConfig.BackColor = System.Drawing.SystemColors.Control;
            this.btnConfig.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnConfig.BackgroundImage")));
            this.btnConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnConfig.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnConfig.FlatAppearance.BorderSize = 0;
            this.btnConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfig.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnConfig.Image = global::GarteNor.Properties.Resources.ic_settings;
            this.btnConfig.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConfig.Location = new System.Drawing.Point(973, 132);
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnConfig.Size = new System.Drawing.Size(151, 29);
            this.btnConfig.TabIndex = 38;
            this.btnConfig.Text = "Configuration";
            this.btnConfig.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnConfig.UseVisualStyleBackColor = false;
            this.btnConfig.Click += new System.EventHandler(this.btnConfig_Click);

            this.tbSuite.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSuite.Location = new System.Drawing.Point(465, 23);
            this.tbSuite.Name = "tbSuite";
            this.tbSuite.Size = new System.Drawing.Size(208, 21);
            this.tbSuite.TabIndex = 35;

            this.lbSuite.AutoSize = true;
            this.lbSuite.BackColor = System.Drawing.Color.White;
            this.lbSuite.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSuite.Location = new System.Drawing.Point(405, 25);
            this.lbSuite.Name = "lbSuite";
            this.lbSuite.Size = new System.Drawing.Size(44, 14);
            this.lbSuite.TabIndex = 36;
            this.lbSuite.Text = "Suite:";

            this.lbCarCountD.AutoSize = true;
            this.lbCarCountD.Font = new System.Drawing.Font("Verdana", 9F);
            this.lbCarCountD.Location = new System.Drawing.Point(952, 195);
            this.lbCarCountD.Name = "lbCarCountD";
            this.lbCarCountD.Size = new System.Drawing.Size(73, 14);
            this.lbCarCountD.TabIndex = 34;
            this.lbCarCountD.Text = "Car count:";

            this.lbCarCount.AutoSize = true;
            this.lbCarCount.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbCarCount.Location = new System.Drawing.Point(1031, 195);
            this.lbCarCount.Name = "lbCarCount";
            this.lbCarCount.Size = new System.Drawing.Size(16, 14);
            this.lbCarCount.TabIndex = 33;
            this.lbCarCount.Text = "0";

            this.btnPrintEnvelop.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrintEnvelop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrintEnvelop.BackgroundImage")));
            this.btnPrintEnvelop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrintEnvelop.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnPrintEnvelop.FlatAppearance.BorderSize = 0;
            this.btnPrintEnvelop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintEnvelop.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPrintEnvelop.Image = global::GarteNor.Properties.Resources.ic_exportPDF;
            this.btnPrintEnvelop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintEnvelop.Location = new System.Drawing.Point(649, 132);
            this.btnPrintEnvelop.Name = "btnPrintEnvelop";
            this.btnPrintEnvelop.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnPrintEnvelop.Size = new System.Drawing.Size(182, 29);
            this.btnPrintEnvelop.TabIndex = 25;
            this.btnPrintEnvelop.Text = "Print Envelope LBL";
            this.btnPrintEnvelop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrintEnvelop.UseVisualStyleBackColor = false;
            this.btnPrintEnvelop.Click += new System.EventHandler(this.btnPrintEnvelop_Click);

            this.btnPrintKeyChain.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrintKeyChain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrintKeyChain.BackgroundImage")));
            this.btnPrintKeyChain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrintKeyChain.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnPrintKeyChain.FlatAppearance.BorderSize = 0;
            this.btnPrintKeyChain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintKeyChain.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPrintKeyChain.Image = global::GarteNor.Properties.Resources.ic_exportPDF;
            this.btnPrintKeyChain.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintKeyChain.Location = new System.Drawing.Point(450, 132);
            this.btnPrintKeyChain.Name = "btnPrintKeyChain";
            this.btnPrintKeyChain.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnPrintKeyChain.Size = new System.Drawing.Size(193, 29);
            this.btnPrintKeyChain.TabIndex = 24;
            this.btnPrintKeyChain.Text = "Print KeyChain LBL";
            this.btnPrintKeyChain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrintKeyChain.UseVisualStyleBackColor = false;
            this.btnPrintKeyChain.Click += new System.EventHandler(this.btnPrintKeyChain_Click);

            this.btnImportFromCSV.BackColor = System.Drawing.SystemColors.Control;
            this.btnImportFromCSV.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImportFromCSV.BackgroundImage")));
            this.btnImportFromCSV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImportFromCSV.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnImportFromCSV.FlatAppearance.BorderSize = 0;
            this.btnImportFromCSV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImportFromCSV.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnImportFromCSV.Image = global::GarteNor.Properties.Resources.ic_exportCSV;
            this.btnImportFromCSV.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImportFromCSV.Location = new System.Drawing.Point(204, 132);
            this.btnImportFromCSV.Name = "btnImportFromCSV";
            this.btnImportFromCSV.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnImportFromCSV.Size = new System.Drawing.Size(240, 29);
            this.btnImportFromCSV.TabIndex = 23;
            this.btnImportFromCSV.Text = "Import Tenant from CSV";
            this.btnImportFromCSV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImportFromCSV.UseVisualStyleBackColor = false;
            this.btnImportFromCSV.Click += new System.EventHandler(this.btnImportFromCSV_Click);

            this.lNote.AutoSize = true;
            this.lNote.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lNote.Location = new System.Drawing.Point(-2, 171);
            this.lNote.Name = "lNote";
            this.lNote.Size = new System.Drawing.Size(41, 13);
            this.lNote.TabIndex = 22;
            this.lNote.Text = "Note:";

            this.cbSelectAll.AutoSize = true;
            this.cbSelectAll.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbSelectAll.Location = new System.Drawing.Point(0, 195);
            this.cbSelectAll.Name = "cbSelectAll";
            this.cbSelectAll.Size = new System.Drawing.Size(82, 18);
            this.cbSelectAll.TabIndex = 21;
            this.cbSelectAll.Text = "Select all";
            this.cbSelectAll.UseVisualStyleBackColor = true;
            this.cbSelectAll.CheckedChanged += new System.EventHandler(this.cbSelectAll_CheckedChanged);

            this.btnBatchProgramming.BackColor = System.Drawing.SystemColors.Control;
            this.btnBatchProgramming.BackgroundImage = global::GarteNor.Properties.Resources.but_bg;
            this.btnBatchProgramming.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBatchProgramming.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnBatchProgramming.FlatAppearance.BorderSize = 0;
            this.btnBatchProgramming.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBatchProgramming.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnBatchProgramming.Image = global::GarteNor.Properties.Resources.ic_batch_programming;
            this.btnBatchProgramming.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBatchProgramming.Location = new System.Drawing.Point(0, 132);
            this.btnBatchProgramming.Name = "btnBatchProgramming";
            this.btnBatchProgramming.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnBatchProgramming.Size = new System.Drawing.Size(198, 29);
            this.btnBatchProgramming.TabIndex = 20;
            this.btnBatchProgramming.Text = "Batch Programming";
            this.btnBatchProgramming.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBatchProgramming.UseVisualStyleBackColor = false;
            this.btnBatchProgramming.Click += new System.EventHandler(this.btnBatchProgramming_Click);

            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.lbVersion);
            this.panel2.Controls.Add(this.btnExportCSV);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Location = new System.Drawing.Point(42, 659);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1327, 73);
            this.panel2.TabIndex = 9;

            this.lbVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbVersion.AutoSize = true;
            this.lbVersion.BackColor = System.Drawing.Color.White;
            this.lbVersion.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbVersion.Location = new System.Drawing.Point(1082, 59);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(222, 14);
            this.lbVersion.TabIndex = 39;
            this.lbVersion.Text = "Brightpark NFC Programmer 1.1.12";
            this.lbVersion.TextAlign = System.Drawing.ContentAlignment.BottomRight;

            this.btnExportCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExportCSV.BackColor = System.Drawing.SystemColors.Control;
            this.btnExportCSV.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExportCSV.BackgroundImage")));
            this.btnExportCSV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExportCSV.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnExportCSV.FlatAppearance.BorderSize = 0;
            this.btnExportCSV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportCSV.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnExportCSV.Image = global::GarteNor.Properties.Resources.ic_exportCSV;
            this.btnExportCSV.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExportCSV.Location = new System.Drawing.Point(-1, 22);
            this.btnExportCSV.Name = "btnExportCSV";
            this.btnExportCSV.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnExportCSV.Size = new System.Drawing.Size(143, 29);
            this.btnExportCSV.TabIndex = 9;
            this.btnExportCSV.Text = "Export CSV";
            this.btnExportCSV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExportCSV.UseVisualStyleBackColor = false;
            this.btnExportCSV.Click += new System.EventHandler(this.btnExportCSV_Click);
            this.btnExportCSV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSearch_MouseDown);
            this.btnExportCSV.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSearch_MouseUp);

            this.StatusColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.StatusColumn.Frozen = true;
            this.StatusColumn.HeaderText = "Status";
            this.StatusColumn.Name = "StatusColumn";
            this.StatusColumn.ReadOnly = true;
            this.StatusColumn.Width = 40;

            this.ProgramButton.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ProgramButton.Frozen = true;
            this.ProgramButton.HeaderText = "Action";
            this.ProgramButton.Name = "ProgramButton";

            this.nameDataGridViewTextBoxColumn1.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn1.HeaderText = "Name";
            this.nameDataGridViewTextBoxColumn1.Name = "nameDataGridViewTextBoxColumn1";
            this.nameDataGridViewTextBoxColumn1.Width = 91;

            this.stickerNoDataGridViewTextBoxColumn1.DataPropertyName = "StickerNo";
            this.stickerNoDataGridViewTextBoxColumn1.HeaderText = "StickerNo";
            this.stickerNoDataGridViewTextBoxColumn1.Name = "stickerNoDataGridViewTextBoxColumn1";
            this.stickerNoDataGridViewTextBoxColumn1.Width = 92;

            this.makeDataGridViewTextBoxColumn1.DataPropertyName = "Make";
            this.makeDataGridViewTextBoxColumn1.HeaderText = "Make";
            this.makeDataGridViewTextBoxColumn1.Name = "makeDataGridViewTextBoxColumn1";
            this.makeDataGridViewTextBoxColumn1.Width = 90;

            this.colorDataGridViewTextBoxColumn1.DataPropertyName = "Color";
            this.colorDataGridViewTextBoxColumn1.HeaderText = "Color";
            this.colorDataGridViewTextBoxColumn1.Name = "colorDataGridViewTextBoxColumn1";
            this.colorDataGridViewTextBoxColumn1.Width = 91;

            this.plateDataGridViewTextBoxColumn1.DataPropertyName = "Plate";
            this.plateDataGridViewTextBoxColumn1.HeaderText = "Plate";
            this.plateDataGridViewTextBoxColumn1.Name = "plateDataGridViewTextBoxColumn1";
            this.plateDataGridViewTextBoxColumn1.Width = 92;

            this.tenantIdDataGridViewTextBoxColumn.DataPropertyName = "TenantId";
            this.tenantIdDataGridViewTextBoxColumn.HeaderText = "TenantId";
            this.tenantIdDataGridViewTextBoxColumn.Name = "tenantIdDataGridViewTextBoxColumn";
            this.tenantIdDataGridViewTextBoxColumn.Width = 66;

            this.nameDataGridViewTextBoxColumn2.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn2.HeaderText = "Name";
            this.nameDataGridViewTextBoxColumn2.Name = "nameDataGridViewTextBoxColumn2";
            this.nameDataGridViewTextBoxColumn2.Width = 66;

            this.makeDataGridViewTextBoxColumn2.DataPropertyName = "Make";
            this.makeDataGridViewTextBoxColumn2.HeaderText = "Make";
            this.makeDataGridViewTextBoxColumn2.Name = "makeDataGridViewTextBoxColumn2";
            this.makeDataGridViewTextBoxColumn2.Width = 67;

            this.colorDataGridViewTextBoxColumn2.DataPropertyName = "Color";
            this.colorDataGridViewTextBoxColumn2.HeaderText = "Color";
            this.colorDataGridViewTextBoxColumn2.Name = "colorDataGridViewTextBoxColumn2";
            this.colorDataGridViewTextBoxColumn2.Width = 66;

            this.plateDataGridViewTextBoxColumn2.DataPropertyName = "Plate";
            this.plateDataGridViewTextBoxColumn2.HeaderText = "Plate";
            this.plateDataGridViewTextBoxColumn2.Name = "plateDataGridViewTextBoxColumn2";
            this.plateDataGridViewTextBoxColumn2.Width = 66;

            this.stickerNoDataGridViewTextBoxColumn2.DataPropertyName = "StickerNo";
            this.stickerNoDataGridViewTextBoxColumn2.HeaderText = "StickerNo";
            this.stickerNoDataGridViewTextBoxColumn2.Name = "stickerNoDataGridViewTextBoxColumn2";
            this.stickerNoDataGridViewTextBoxColumn2.Width = 66;

            this.parkingRateDataGridViewTextBoxColumn.DataPropertyName = "ParkingRate";
            this.parkingRateDataGridViewTextBoxColumn.HeaderText = "ParkingRate";
            this.parkingRateDataGridViewTextBoxColumn.Name = "parkingRateDataGridViewTextBoxColumn";
            this.parkingRateDataGridViewTextBoxColumn.Width = 67;

            this.pricingDataGridViewTextBoxColumn.DataPropertyName = "Pricing";
            this.pricingDataGridViewTextBoxColumn.HeaderText = "Pricing";
            this.pricingDataGridViewTextBoxColumn.Name = "pricingDataGridViewTextBoxColumn";
            this.pricingDataGridViewTextBoxColumn.Width = 66;

            this.validToDataGridViewTextBoxColumn.DataPropertyName = "ValidTo";
            this.validToDataGridViewTextBoxColumn.HeaderText = "ValidTo";
            this.validToDataGridViewTextBoxColumn.Name = "validToDataGridViewTextBoxColumn";
            this.validToDataGridViewTextBoxColumn.Width = 66;

            this.pSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pSeparator1.BackColor = System.Drawing.SystemColors.Control;
            this.pSeparator1.Controls.Add(this.lbGUID);
            this.pSeparator1.Controls.Add(this.tbGUIDLoc);
            this.pSeparator1.Controls.Add(this.lbSelect);
            this.pSeparator1.Controls.Add(this.lLocationText);
            this.pSeparator1.Controls.Add(this.cbLocation);
            this.pSeparator1.Controls.Add(this.lbTenantList);
            this.pSeparator1.Location = new System.Drawing.Point(12, 94);
            this.pSeparator1.Name = "pSeparator1";
            this.pSeparator1.Size = new System.Drawing.Size(1387, 29);
            this.pSeparator1.TabIndex = 30;

            this.lbGUID.AutoSize = true;
            this.lbGUID.BackColor = System.Drawing.Color.Transparent;
            this.lbGUID.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbGUID.Location = new System.Drawing.Point(491, 7);
            this.lbGUID.Name = "lbGUID";
            this.lbGUID.Size = new System.Drawing.Size(44, 14);
            this.lbGUID.TabIndex = 39;
            this.lbGUID.Text = "GUID:";
            this.lbGUID.Visible = false;

            this.tbGUIDLoc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbGUIDLoc.Location = new System.Drawing.Point(541, 5);
            this.tbGUIDLoc.Name = "tbGUIDLoc";
            this.tbGUIDLoc.Size = new System.Drawing.Size(180, 21);
            this.tbGUIDLoc.TabIndex = 39;
            this.tbGUIDLoc.Visible = false;
            this.tbGUIDLoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbGUIDLoc_Enter);

            this.lbSelect.AutoSize = true;
            this.lbSelect.Font = new System.Drawing.Font("Verdana", 9F);
            this.lbSelect.ForeColor = System.Drawing.Color.Red;
            this.lbSelect.Location = new System.Drawing.Point(727, 7);
            this.lbSelect.Name = "lbSelect";
            this.lbSelect.Size = new System.Drawing.Size(0, 14);
            this.lbSelect.TabIndex = 37;

            this.pSeparator2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pSeparator2.BackColor = System.Drawing.SystemColors.Control;
            this.pSeparator2.Location = new System.Drawing.Point(12, 657);
            this.pSeparator2.Name = "pSeparator2";
            this.pSeparator2.Size = new System.Drawing.Size(1387, 4);
            this.pSeparator2.TabIndex = 31;

            this.pbLogo.BackColor = System.Drawing.Color.White;
            this.pbLogo.BackgroundImage = global::GarteNor.Properties.Resources.logo;
            this.pbLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbLogo.Location = new System.Drawing.Point(12, 12);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(208, 76);
            this.pbLogo.TabIndex = 29;
            this.pbLogo.TabStop = false;

            this.notifyIcon1.ContextMenu = this.contextMenu1;
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.Click += new System.EventHandler(this.notifyIcon1_MouseDoubleClick);

            this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menuItem3,
            this.menuItem2});

            this.menuItem1.Index = 0;
            this.menuItem1.Text = "Exit";
            this.menuItem1.Click += new System.EventHandler(this.btnClose_Click);

            this.menuItem3.Index = 1;
            this.menuItem3.Text = "Exit and logout";
            this.menuItem3.Click += new System.EventHandler(this.btnCloseLogout_Click);

            this.menuItem2.Index = 2;
            this.menuItem2.Text = "Start NFC Programmer on Windows Start";
            this.menuItem2.Click += new System.EventHandler(this.btnAutoStart_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1411, 741);
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.gvTenantList);
            this.Controls.Add(this.pSeparator2);
            this.Controls.Add(this.pSeparator1);
            this.Controls.Add(this.pTenantList);
            this.Controls.Add(this.panel2);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(600, 450);
            this.Name = "TenantListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NFC Programmer by Brightpark® / Kestrel";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TenantListForm_FormClosing);
            this.Load += new System.EventHandler(this.TenantListForm_Load);
            this.Resize += new System.EventHandler(this.TenantListForm_Minimized);
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).EndInit();
            this.pShowOption.ResumeLayout(false);
            this.pShowOption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvTenantList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLocations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDictionaries)).EndInit();
            this.pTenantList.ResumeLayout(false);
            this.pTenantList.PerformLayout();
            this.pStatus.ResumeLayout(false);
            this.pStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrinter)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pSeparator1.ResumeLayout(false);
            this.pSeparator1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
