/*
 * A dialog that runs an optional background action when it loads and closes itself once that
 * action ends, setting DialogResult to Abort if the action threw. Two buttons can close it early.
 * Each button records which one was pressed in a public flag, and both buttons carry
 * DialogResult.Cancel. WndProc drops system move commands, so the window stays where it opens.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarteNor.Properties;

namespace GarteNor.View
{
    public class WaitForm : BaseForm
    {
        /// <summary>
        /// These flags are set only by their own click handlers and are never reset. They let a
        /// caller tell a skip from a quit, because both buttons report Cancel.
        /// </summary>
        public bool WasCancel;
        public bool WasCancelAll;

        private System.ComponentModel.IContainer components;
        public Label lPleaseWait;
        public Label lPleaseWait2;
        public Button btnCancel;
        public string TagNumber { get; set; }

        public WaitForm()
        {

            InitializeComponent();
        }

        /// <summary>
        ///  Async action
        /// </summary>
        public Action Worker { get; set; }

        public WaitForm(Action worker)
            : this()
        {

            if (worker == null)
                throw new ArgumentNullException();

            Worker = worker;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Load handlers run before the worker is started.
            base.OnLoad(e);

            // The continuation runs on the UI thread captured here and closes the form; a worker
            // that threw closes it with Abort. With no worker, only a button closes the dialog.
            if (Worker != null)
                Task.Factory
                    .StartNew(Worker)
                    .ContinueWith(t =>
                    {
                        if (t.IsFaulted)
                            DialogResult = DialogResult.Abort;
                        Close();
                    }, TaskScheduler.FromCurrentSynchronizationContext());

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Escape also ends up here, because btnCancel is the form's CancelButton.
            WasCancel = true;
            Close();
        }

        private void btnCancel_MouseDown(object sender, MouseEventArgs e)
        {
            btn_MouseDown(sender, e);
        }

        private void btnCancel_MouseUp(object sender, MouseEventArgs e)
        {
            btn_MouseUp(sender, e);
        }

        private void btnCancelAll_Click(object sender, EventArgs e)
        {
            WasCancelAll = true;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public PictureBox pbGif;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaitForm));
            this.btnCancel = new System.Windows.Forms.Button();
            this.pbGif = new System.Windows.Forms.PictureBox();
            this.lPleaseWait = new System.Windows.Forms.Label();
            this.lPleaseWait2 = new System.Windows.Forms.Label();
            this.lPleaseWaitKind = new System.Windows.Forms.Label();
            this.lPleaseWaitKind2 = new System.Windows.Forms.Label();
            this.btnCancelAll = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbGif)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.BackgroundImage = global::GarteNor.Properties.Resources.but_bg;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Image = global::GarteNor.Properties.Resources.ic_close;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(20, 495);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnCancel.Size = new System.Drawing.Size(151, 29);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Skip This One";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCancel_MouseDown);
            this.btnCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnCancel_MouseUp);
            // 
            // pbGif
            // 
            this.pbGif.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pbGif.Image = global::GarteNor.Properties.Resources.NFC_2;
            this.pbGif.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbGif.Location = new System.Drawing.Point(67, 196);
            this.pbGif.Name = "pbGif";
            this.pbGif.Size = new System.Drawing.Size(362, 244);
            this.pbGif.TabIndex = 15;
            this.pbGif.TabStop = false;
            // 
            // lPleaseWait
            // 
            this.lPleaseWait.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lPleaseWait.Font = new System.Drawing.Font("Verdana", 14F);
            this.lPleaseWait.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lPleaseWait.Location = new System.Drawing.Point(16, 50);
            this.lPleaseWait.Name = "lPleaseWait";
            this.lPleaseWait.Size = new System.Drawing.Size(426, 42);
            this.lPleaseWait.TabIndex = 0;
            this.lPleaseWait.Text = "Put XPRESS";
            this.lPleaseWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lPleaseWait2
            // 
            this.lPleaseWait2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lPleaseWait2.Font = new System.Drawing.Font("Verdana", 15.25F, System.Drawing.FontStyle.Bold);
            this.lPleaseWait2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lPleaseWait2.Location = new System.Drawing.Point(10, 10);
            this.lPleaseWait2.Name = "lPleaseWait2";
            this.lPleaseWait2.Size = new System.Drawing.Size(426, 42);
            this.lPleaseWait2.TabIndex = 0;
            this.lPleaseWait2.Text = "Hej";
            this.lPleaseWait2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lPleaseWaitKind
            // 
            this.lPleaseWaitKind.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lPleaseWaitKind.Font = new System.Drawing.Font("Verdana", 14F);
            this.lPleaseWaitKind.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lPleaseWaitKind.Location = new System.Drawing.Point(12, 148);
            this.lPleaseWaitKind.Name = "lPleaseWaitKind";
            this.lPleaseWaitKind.Size = new System.Drawing.Size(430, 36);
            this.lPleaseWaitKind.TabIndex = 16;
            this.lPleaseWaitKind.Text = "to be programmed";
            this.lPleaseWaitKind.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lPleaseWaitKind2
            // 
            this.lPleaseWaitKind2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lPleaseWaitKind2.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Bold);
            this.lPleaseWaitKind2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lPleaseWaitKind2.Location = new System.Drawing.Point(12, 102);
            this.lPleaseWaitKind2.Name = "lPleaseWaitKind2";
            this.lPleaseWaitKind2.Size = new System.Drawing.Size(430, 36);
            this.lPleaseWaitKind2.TabIndex = 17;
            this.lPleaseWaitKind2.Text = "to be programmed";
            this.lPleaseWaitKind2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancelAll
            // 
            this.btnCancelAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancelAll.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancelAll.BackgroundImage = global::GarteNor.Properties.Resources.but_bg;
            this.btnCancelAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancelAll.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelAll.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnCancelAll.FlatAppearance.BorderSize = 0;
            this.btnCancelAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelAll.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCancelAll.Image = global::GarteNor.Properties.Resources.ic_close;
            this.btnCancelAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancelAll.Location = new System.Drawing.Point(196, 495);
            this.btnCancelAll.Name = "btnCancelAll";
            this.btnCancelAll.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnCancelAll.Size = new System.Drawing.Size(233, 29);
            this.btnCancelAll.TabIndex = 18;
            this.btnCancelAll.Text = "Quit Batch Programming";
            this.btnCancelAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelAll.UseVisualStyleBackColor = false;
            this.btnCancelAll.Click += new System.EventHandler(this.btnCancelAll_Click);
            // 
            // WaitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(454, 559);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancelAll);
            this.Controls.Add(this.lPleaseWaitKind2);
            this.Controls.Add(this.lPleaseWaitKind);
            this.Controls.Add(this.pbGif);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lPleaseWait);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WaitForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scanning...";
            ((System.ComponentModel.ISupportInitialize)(this.pbGif)).EndInit();
            this.ResumeLayout(false);

        }

        protected override void WndProc(ref Message m)
        {
            // 0x112 is WM_SYSCOMMAND. The low four bits of WParam are masked off because the
            // system uses them internally, so a plain compare with 0xF010 (SC_MOVE) could miss.
            // Returning without calling base discards the move.
            if (m.Msg == 0x112) // WM_SYSCommand
            {
                // Check your window state here
                if ((m.WParam.ToInt32() & 0xfff0) == 0xF010)
                {
                    // user is trying to move the window
                    return;
                }
            }

            // Pass message to default handler
            base.WndProc(ref m);
        }

        public Label lPleaseWaitKind;
        public Label lPleaseWaitKind2;
        public Button btnCancelAll;
    }
}
