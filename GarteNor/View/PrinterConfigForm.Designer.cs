namespace GarteNor.View
{
    partial class PrinterConfigForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrinterConfigForm));
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbPreview = new System.Windows.Forms.GroupBox();
            this.lbAlertPrinter7 = new System.Windows.Forms.Label();
            this.lbAlertPrinter6 = new System.Windows.Forms.Label();
            this.lbAlertPrinter5 = new System.Windows.Forms.Label();
            this.lbAlertPrinter4 = new System.Windows.Forms.Label();
            this.lbAlertPrinter3 = new System.Windows.Forms.Label();
            this.lbAlertPrinter2 = new System.Windows.Forms.Label();
            this.lbAlertPrinter1 = new System.Windows.Forms.Label();
            this.lKeyChainPreview = new System.Windows.Forms.Label();
            this.pKeyChain = new System.Windows.Forms.PictureBox();
            this.gbSticker = new System.Windows.Forms.GroupBox();
            this.cbEnvelop = new System.Windows.Forms.CheckBox();
            this.cbDymo = new System.Windows.Forms.CheckBox();
            this.cbKeyChain = new System.Windows.Forms.CheckBox();
            this.cbVIP = new System.Windows.Forms.CheckBox();
            this.gbFields = new System.Windows.Forms.GroupBox();
            this.cbVTicket = new System.Windows.Forms.CheckBox();
            this.tbLocation = new System.Windows.Forms.TextBox();
            this.btnRemove = new System.Windows.Forms.Button();
            this.cbUnitNumber = new System.Windows.Forms.CheckBox();
            this.pLogo = new System.Windows.Forms.PictureBox();
            this.lbLogoDes3a = new System.Windows.Forms.Label();
            this.lbLogoDes2a = new System.Windows.Forms.Label();
            this.lbLogoDes1a = new System.Windows.Forms.Label();
            this.lbLogoDes3 = new System.Windows.Forms.Label();
            this.lbLogoDes2 = new System.Windows.Forms.Label();
            this.lbLogoDes1 = new System.Windows.Forms.Label();
            this.lbPath = new System.Windows.Forms.Label();
            this.lbIsLogo = new System.Windows.Forms.Label();
            this.lbLogo = new System.Windows.Forms.Label();
            this.btnPath = new System.Windows.Forms.Button();
            this.cbLogo = new System.Windows.Forms.CheckBox();
            this.cbCustom = new System.Windows.Forms.CheckBox();
            this.cbMoveOut = new System.Windows.Forms.CheckBox();
            this.cbSpot = new System.Windows.Forms.CheckBox();
            this.cbLocation = new System.Windows.Forms.CheckBox();
            this.cbName = new System.Windows.Forms.CheckBox();
            this.gbPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pKeyChain)).BeginInit();
            this.gbSticker.SuspendLayout();
            this.gbFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(12, 386);
            this.btnSave.Name = "btnSave";
            this.btnSave.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.btnSave.Size = new System.Drawing.Size(117, 29);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(461, 386);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.btnCancel.Size = new System.Drawing.Size(117, 29);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gbPreview
            // 
            this.gbPreview.Controls.Add(this.lbAlertPrinter7);
            this.gbPreview.Controls.Add(this.lbAlertPrinter6);
            this.gbPreview.Controls.Add(this.lbAlertPrinter5);
            this.gbPreview.Controls.Add(this.lbAlertPrinter4);
            this.gbPreview.Controls.Add(this.lbAlertPrinter3);
            this.gbPreview.Controls.Add(this.lbAlertPrinter2);
            this.gbPreview.Controls.Add(this.lbAlertPrinter1);
            this.gbPreview.Controls.Add(this.lKeyChainPreview);
            this.gbPreview.Controls.Add(this.pKeyChain);
            this.gbPreview.Location = new System.Drawing.Point(388, 12);
            this.gbPreview.Name = "gbPreview";
            this.gbPreview.Size = new System.Drawing.Size(190, 368);
            this.gbPreview.TabIndex = 24;
            this.gbPreview.TabStop = false;
            this.gbPreview.Text = "Label preview";
            // 
            // lbAlertPrinter7
            // 
            this.lbAlertPrinter7.AutoSize = true;
            this.lbAlertPrinter7.Font = new System.Drawing.Font("Verdana", 6F);
            this.lbAlertPrinter7.ForeColor = System.Drawing.Color.Red;
            this.lbAlertPrinter7.Location = new System.Drawing.Point(20, 260);
            this.lbAlertPrinter7.Name = "lbAlertPrinter7";
            this.lbAlertPrinter7.Size = new System.Drawing.Size(74, 12);
            this.lbAlertPrinter7.TabIndex = 30;
            this.lbAlertPrinter7.Text = "in order to enable the preview";
            this.lbAlertPrinter7.Visible = false;
            // 
            // lbAlertPrinter6
            // 
            this.lbAlertPrinter6.AutoSize = true;
            this.lbAlertPrinter6.Font = new System.Drawing.Font("Verdana", 6F);
            this.lbAlertPrinter6.ForeColor = System.Drawing.Color.Red;
            this.lbAlertPrinter6.Location = new System.Drawing.Point(22, 245);
            this.lbAlertPrinter6.Name = "lbAlertPrinter6";
            this.lbAlertPrinter6.Size = new System.Drawing.Size(74, 12);
            this.lbAlertPrinter6.TabIndex = 30;
            this.lbAlertPrinter6.Text = "Please check all of the above ";
            this.lbAlertPrinter6.Visible = false;
            // 
            // lbAlertPrinter5
            // 
            this.lbAlertPrinter5.AutoSize = true;
            this.lbAlertPrinter5.Font = new System.Drawing.Font("Verdana", 6F);
            this.lbAlertPrinter5.ForeColor = System.Drawing.Color.Red;
            this.lbAlertPrinter5.Location = new System.Drawing.Point(25, 215);
            this.lbAlertPrinter5.Name = "lbAlertPrinter5";
            this.lbAlertPrinter5.Size = new System.Drawing.Size(74, 12);
            this.lbAlertPrinter5.TabIndex = 29;
            this.lbAlertPrinter5.Text = "or incorrect printer drivers";
            this.lbAlertPrinter5.Visible = false;
            // 
            // lbAlertPrinter4
            // 
            this.lbAlertPrinter4.AutoSize = true;
            this.lbAlertPrinter4.Font = new System.Drawing.Font("Verdana", 6F);
            this.lbAlertPrinter4.ForeColor = System.Drawing.Color.Red;
            this.lbAlertPrinter4.Location = new System.Drawing.Point(29, 200);
            this.lbAlertPrinter4.Name = "lbAlertPrinter4";
            this.lbAlertPrinter4.Size = new System.Drawing.Size(89, 12);
            this.lbAlertPrinter4.TabIndex = 28;
            this.lbAlertPrinter4.Text = "printer is not connected,";
            this.lbAlertPrinter4.Visible = false;
            // 
            // lbAlertPrinter3
            // 
            this.lbAlertPrinter3.AutoSize = true;
            this.lbAlertPrinter3.Font = new System.Drawing.Font("Verdana", 6F);
            this.lbAlertPrinter3.ForeColor = System.Drawing.Color.Red;
            this.lbAlertPrinter3.Location = new System.Drawing.Point(50, 185);
            this.lbAlertPrinter3.Name = "lbAlertPrinter3";
            this.lbAlertPrinter3.Size = new System.Drawing.Size(112, 12);
            this.lbAlertPrinter3.TabIndex = 27;
            this.lbAlertPrinter3.Text = "incorrect labels,";
            this.lbAlertPrinter3.Visible = false;
            // 
            // lbAlertPrinter2
            // 
            this.lbAlertPrinter2.AutoSize = true;
            this.lbAlertPrinter2.Font = new System.Drawing.Font("Verdana", 6F);
            this.lbAlertPrinter2.ForeColor = System.Drawing.Color.Red;
            this.lbAlertPrinter2.Location = new System.Drawing.Point(30, 170);
            this.lbAlertPrinter2.Name = "lbAlertPrinter2";
            this.lbAlertPrinter2.Size = new System.Drawing.Size(107, 12);
            this.lbAlertPrinter2.TabIndex = 26;
            this.lbAlertPrinter2.Text = "This may be caused by";
            this.lbAlertPrinter2.Visible = false;
            // 
            // lbAlertPrinter1
            // 
            this.lbAlertPrinter1.AutoSize = true;
            this.lbAlertPrinter1.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.lbAlertPrinter1.ForeColor = System.Drawing.Color.Red;
            this.lbAlertPrinter1.Location = new System.Drawing.Point(20, 142);
            this.lbAlertPrinter1.Name = "lbAlertPrinter1";
            this.lbAlertPrinter1.Size = new System.Drawing.Size(134, 12);
            this.lbAlertPrinter1.TabIndex = 25;
            this.lbAlertPrinter1.Text = "Preview Not Available ";
            this.lbAlertPrinter1.Visible = false;
            // 
            // lKeyChainPreview
            // 
            this.lKeyChainPreview.AutoSize = true;
            this.lKeyChainPreview.Font = new System.Drawing.Font("Verdana", 8.75F);
            this.lKeyChainPreview.Location = new System.Drawing.Point(17, 20);
            this.lKeyChainPreview.Name = "lKeyChainPreview";
            this.lKeyChainPreview.Size = new System.Drawing.Size(97, 14);
            this.lKeyChainPreview.TabIndex = 21;
            this.lKeyChainPreview.Text = "KeyChain LBL:";
            // 
            // pKeyChain
            // 
            this.pKeyChain.BackColor = System.Drawing.Color.White;
            this.pKeyChain.Location = new System.Drawing.Point(17, 39);
            this.pKeyChain.Name = "pKeyChain";
            this.pKeyChain.Size = new System.Drawing.Size(155, 323);
            this.pKeyChain.TabIndex = 21;
            this.pKeyChain.TabStop = false;
            // 
            // gbSticker
            // 
            this.gbSticker.Controls.Add(this.cbEnvelop);
            this.gbSticker.Controls.Add(this.cbDymo);
            this.gbSticker.Controls.Add(this.cbKeyChain);
            this.gbSticker.Controls.Add(this.cbVIP);
            this.gbSticker.Location = new System.Drawing.Point(12, 295);
            this.gbSticker.Name = "gbSticker";
            this.gbSticker.Size = new System.Drawing.Size(370, 85);
            this.gbSticker.TabIndex = 10;
            this.gbSticker.TabStop = false;
            this.gbSticker.Text = "Program Sticker configuration";
            // 
            // cbEnvelop
            // 
            this.cbEnvelop.AutoSize = true;
            this.cbEnvelop.Font = new System.Drawing.Font("Verdana", 8.75F);
            this.cbEnvelop.Location = new System.Drawing.Point(167, 45);
            this.cbEnvelop.Name = "cbEnvelop";
            this.cbEnvelop.Size = new System.Drawing.Size(155, 18);
            this.cbEnvelop.TabIndex = 23;
            this.cbEnvelop.Text = "Print Envelope Label";
            this.cbEnvelop.UseVisualStyleBackColor = true;
            // 
            // cbDymo
            // 
            this.cbDymo.AutoSize = true;
            this.cbDymo.Font = new System.Drawing.Font("Verdana", 8.75F);
            this.cbDymo.Location = new System.Drawing.Point(167, 19);
            this.cbDymo.Name = "cbDymo";
            this.cbDymo.Size = new System.Drawing.Size(160, 18);
            this.cbDymo.TabIndex = 22;
            this.cbDymo.Text = "Print Key Chain Label";
            this.cbDymo.UseVisualStyleBackColor = true;
            // 
            // cbKeyChain
            // 
            this.cbKeyChain.AutoSize = true;
            this.cbKeyChain.Font = new System.Drawing.Font("Verdana", 8.75F);
            this.cbKeyChain.Location = new System.Drawing.Point(11, 45);
            this.cbKeyChain.Name = "cbKeyChain";
            this.cbKeyChain.Size = new System.Drawing.Size(146, 18);
            this.cbKeyChain.TabIndex = 21;
            this.cbKeyChain.Text = "Program Key Chain";
            this.cbKeyChain.UseVisualStyleBackColor = true;
            // 
            // cbVIP
            // 
            this.cbVIP.AutoSize = true;
            this.cbVIP.Font = new System.Drawing.Font("Verdana", 8.75F);
            this.cbVIP.Location = new System.Drawing.Point(11, 19);
            this.cbVIP.Name = "cbVIP";
            this.cbVIP.Size = new System.Drawing.Size(131, 18);
            this.cbVIP.TabIndex = 20;
            this.cbVIP.Text = "Program XPRESS";
            this.cbVIP.UseVisualStyleBackColor = true;
            // 
            // gbFields
            // 
            this.gbFields.Controls.Add(this.cbVTicket);
            this.gbFields.Controls.Add(this.tbLocation);
            this.gbFields.Controls.Add(this.btnRemove);
            this.gbFields.Controls.Add(this.cbUnitNumber);
            this.gbFields.Controls.Add(this.pLogo);
            this.gbFields.Controls.Add(this.lbLogoDes3a);
            this.gbFields.Controls.Add(this.lbLogoDes2a);
            this.gbFields.Controls.Add(this.lbLogoDes1a);
            this.gbFields.Controls.Add(this.lbLogoDes3);
            this.gbFields.Controls.Add(this.lbLogoDes2);
            this.gbFields.Controls.Add(this.lbLogoDes1);
            this.gbFields.Controls.Add(this.lbPath);
            this.gbFields.Controls.Add(this.lbIsLogo);
            this.gbFields.Controls.Add(this.lbLogo);
            this.gbFields.Controls.Add(this.btnPath);
            this.gbFields.Controls.Add(this.cbLogo);
            this.gbFields.Controls.Add(this.cbCustom);
            this.gbFields.Controls.Add(this.cbMoveOut);
            this.gbFields.Controls.Add(this.cbSpot);
            this.gbFields.Controls.Add(this.cbLocation);
            this.gbFields.Controls.Add(this.cbName);
            this.gbFields.Location = new System.Drawing.Point(12, 12);
            this.gbFields.Name = "gbFields";
            this.gbFields.Size = new System.Drawing.Size(370, 277);
            this.gbFields.TabIndex = 1;
            this.gbFields.TabStop = false;
            this.gbFields.Text = "Label Printer configuration";
            // 
            // cbVTicket
            // 
            this.cbVTicket.AutoSize = true;
            this.cbVTicket.Font = new System.Drawing.Font("Verdana", 8.75F);
            this.cbVTicket.Location = new System.Drawing.Point(11, 71);
            this.cbVTicket.Name = "cbVTicket";
            this.cbVTicket.Size = new System.Drawing.Size(69, 18);
            this.cbVTicket.TabIndex = 20;
            this.cbVTicket.Text = "vTicket";
            this.cbVTicket.UseVisualStyleBackColor = true;
            this.cbVTicket.Click += new System.EventHandler(this.cbVTicket_CheckedChanged);
            // 
            // tbLocation
            // 
            this.tbLocation.Location = new System.Drawing.Point(96, 17);
            this.tbLocation.Name = "tbLocation";
            this.tbLocation.Size = new System.Drawing.Size(136, 20);
            this.tbLocation.TabIndex = 11;
            this.tbLocation.Text = "Write location";
            // 
            // btnRemove
            // 
            this.btnRemove.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemove.BackgroundImage")));
            this.btnRemove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRemove.FlatAppearance.BorderSize = 0;
            this.btnRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemove.Font = new System.Drawing.Font("Verdana", 8F);
            this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
            this.btnRemove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemove.Location = new System.Drawing.Point(235, 173);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnRemove.Size = new System.Drawing.Size(120, 25);
            this.btnRemove.TabIndex = 19;
            this.btnRemove.Text = "Remove Logo";
            this.btnRemove.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRemove.UseVisualStyleBackColor = false;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // cbUnitNumber
            // 
            this.cbUnitNumber.AutoSize = true;
            this.cbUnitNumber.Font = new System.Drawing.Font("Verdana", 8.75F);
            this.cbUnitNumber.Location = new System.Drawing.Point(244, 71);
            this.cbUnitNumber.Name = "cbUnitNumber";
            this.cbUnitNumber.Size = new System.Drawing.Size(72, 18);
            this.cbUnitNumber.TabIndex = 18;
            this.cbUnitNumber.Text = "Suite #";
            this.cbUnitNumber.UseVisualStyleBackColor = true;
            this.cbUnitNumber.Click += new System.EventHandler(this.cbUnitNumber_CheckedChanged);
            // 
            // pLogo
            // 
            this.pLogo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pLogo.Location = new System.Drawing.Point(265, 217);
            this.pLogo.Name = "pLogo";
            this.pLogo.Size = new System.Drawing.Size(90, 45);
            this.pLogo.TabIndex = 10;
            this.pLogo.TabStop = false;
            // 
            // lbLogoDes3a
            // 
            this.lbLogoDes3a.AutoSize = true;
            this.lbLogoDes3a.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lbLogoDes3a.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbLogoDes3a.Location = new System.Drawing.Point(176, 247);
            this.lbLogoDes3a.Name = "lbLogoDes3a";
            this.lbLogoDes3a.Size = new System.Drawing.Size(35, 13);
            this.lbLogoDes3a.TabIndex = 17;
            this.lbLogoDes3a.Text = "2 MB";
            // 
            // lbLogoDes2a
            // 
            this.lbLogoDes2a.AutoSize = true;
            this.lbLogoDes2a.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lbLogoDes2a.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbLogoDes2a.Location = new System.Drawing.Point(176, 232);
            this.lbLogoDes2a.Name = "lbLogoDes2a";
            this.lbLogoDes2a.Size = new System.Drawing.Size(56, 13);
            this.lbLogoDes2a.TabIndex = 16;
            this.lbLogoDes2a.Text = "200x100";
            // 
            // lbLogoDes1a
            // 
            this.lbLogoDes1a.AutoSize = true;
            this.lbLogoDes1a.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lbLogoDes1a.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbLogoDes1a.Location = new System.Drawing.Point(176, 217);
            this.lbLogoDes1a.Name = "lbLogoDes1a";
            this.lbLogoDes1a.Size = new System.Drawing.Size(60, 13);
            this.lbLogoDes1a.TabIndex = 15;
            this.lbLogoDes1a.Text = "JPG, PNG";
            // 
            // lbLogoDes3
            // 
            this.lbLogoDes3.AutoSize = true;
            this.lbLogoDes3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lbLogoDes3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbLogoDes3.Location = new System.Drawing.Point(8, 247);
            this.lbLogoDes3.Name = "lbLogoDes3";
            this.lbLogoDes3.Size = new System.Drawing.Size(82, 13);
            this.lbLogoDes3.TabIndex = 14;
            this.lbLogoDes3.Text = "Max file size:";
            // 
            // lbLogoDes2
            // 
            this.lbLogoDes2.AutoSize = true;
            this.lbLogoDes2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lbLogoDes2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbLogoDes2.Location = new System.Drawing.Point(8, 232);
            this.lbLogoDes2.Name = "lbLogoDes2";
            this.lbLogoDes2.Size = new System.Drawing.Size(130, 13);
            this.lbLogoDes2.TabIndex = 13;
            this.lbLogoDes2.Text = "Dimension preferred:";
            // 
            // lbLogoDes1
            // 
            this.lbLogoDes1.AutoSize = true;
            this.lbLogoDes1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lbLogoDes1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbLogoDes1.Location = new System.Drawing.Point(8, 217);
            this.lbLogoDes1.Name = "lbLogoDes1";
            this.lbLogoDes1.Size = new System.Drawing.Size(107, 13);
            this.lbLogoDes1.TabIndex = 10;
            this.lbLogoDes1.Text = "Format accepted:";
            // 
            // lbPath
            // 
            this.lbPath.AutoSize = true;
            this.lbPath.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lbPath.Location = new System.Drawing.Point(6, 169);
            this.lbPath.Name = "lbPath";
            this.lbPath.Size = new System.Drawing.Size(114, 13);
            this.lbPath.TabIndex = 12;
            this.lbPath.Text = "C:\\...\\obrazek.png";
            // 
            // lbIsLogo
            // 
            this.lbIsLogo.AutoSize = true;
            this.lbIsLogo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lbIsLogo.ForeColor = System.Drawing.Color.Red;
            this.lbIsLogo.Location = new System.Drawing.Point(106, 154);
            this.lbIsLogo.Name = "lbIsLogo";
            this.lbIsLogo.Size = new System.Drawing.Size(14, 13);
            this.lbIsLogo.TabIndex = 12;
            this.lbIsLogo.Text = "*";
            // 
            // lbLogo
            // 
            this.lbLogo.AutoSize = true;
            this.lbLogo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lbLogo.Location = new System.Drawing.Point(6, 154);
            this.lbLogo.Name = "lbLogo";
            this.lbLogo.Size = new System.Drawing.Size(100, 13);
            this.lbLogo.TabIndex = 10;
            this.lbLogo.Text = "Upload logo file:";
            // 
            // btnPath
            // 
            this.btnPath.BackColor = System.Drawing.SystemColors.Control;
            this.btnPath.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPath.BackgroundImage")));
            this.btnPath.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPath.FlatAppearance.BorderSize = 0;
            this.btnPath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPath.Font = new System.Drawing.Font("Verdana", 8F);
            this.btnPath.Image = ((System.Drawing.Image)(resources.GetObject("btnPath.Image")));
            this.btnPath.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPath.Location = new System.Drawing.Point(235, 142);
            this.btnPath.Name = "btnPath";
            this.btnPath.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnPath.Size = new System.Drawing.Size(120, 25);
            this.btnPath.TabIndex = 10;
            this.btnPath.Text = "Search Logo";
            this.btnPath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPath.UseVisualStyleBackColor = false;
            this.btnPath.Click += new System.EventHandler(this.btnPath_Click);
            // 
            // cbLogo
            // 
            this.cbLogo.AutoSize = true;
            this.cbLogo.Font = new System.Drawing.Font("Verdana", 8.75F);
            this.cbLogo.Location = new System.Drawing.Point(11, 97);
            this.cbLogo.Name = "cbLogo";
            this.cbLogo.Size = new System.Drawing.Size(57, 18);
            this.cbLogo.TabIndex = 11;
            this.cbLogo.Text = "Logo";
            this.cbLogo.UseVisualStyleBackColor = true;
            this.cbLogo.Click += new System.EventHandler(this.cbLogo_CheckedChanged);
            // 
            // cbCustom
            // 
            this.cbCustom.AutoSize = true;
            this.cbCustom.Font = new System.Drawing.Font("Verdana", 8.75F);
            this.cbCustom.Location = new System.Drawing.Point(244, 45);
            this.cbCustom.Name = "cbCustom";
            this.cbCustom.Size = new System.Drawing.Size(74, 18);
            this.cbCustom.TabIndex = 10;
            this.cbCustom.Text = "Custom";
            this.cbCustom.UseVisualStyleBackColor = true;
            this.cbCustom.Click += new System.EventHandler(this.cbCustom_CheckedChanged);
            // 
            // cbMoveOut
            // 
            this.cbMoveOut.AutoSize = true;
            this.cbMoveOut.Font = new System.Drawing.Font("Verdana", 8.75F);
            this.cbMoveOut.Location = new System.Drawing.Point(11, 45);
            this.cbMoveOut.Name = "cbMoveOut";
            this.cbMoveOut.Size = new System.Drawing.Size(73, 18);
            this.cbMoveOut.TabIndex = 9;
            this.cbMoveOut.Text = "Valid To";
            this.cbMoveOut.UseVisualStyleBackColor = true;
            this.cbMoveOut.Click += new System.EventHandler(this.cbMoveOut_CheckedChanged);
            // 
            // cbSpot
            // 
            this.cbSpot.AutoSize = true;
            this.cbSpot.Font = new System.Drawing.Font("Verdana", 8.75F);
            this.cbSpot.Location = new System.Drawing.Point(244, 97);
            this.cbSpot.Name = "cbSpot";
            this.cbSpot.Size = new System.Drawing.Size(55, 18);
            this.cbSpot.TabIndex = 8;
            this.cbSpot.Text = "Spot";
            this.cbSpot.UseVisualStyleBackColor = true;
            this.cbSpot.Click += new System.EventHandler(this.cbSpot_CheckedChanged);
            // 
            // cbLocation
            // 
            this.cbLocation.AutoSize = true;
            this.cbLocation.Font = new System.Drawing.Font("Verdana", 8.75F);
            this.cbLocation.Location = new System.Drawing.Point(11, 19);
            this.cbLocation.Name = "cbLocation";
            this.cbLocation.Size = new System.Drawing.Size(79, 18);
            this.cbLocation.TabIndex = 7;
            this.cbLocation.Text = "Location";
            this.cbLocation.UseVisualStyleBackColor = true;
            this.cbLocation.Click += new System.EventHandler(this.cbLocation_CheckedChanged);
            // 
            // cbName
            // 
            this.cbName.AutoSize = true;
            this.cbName.Font = new System.Drawing.Font("Verdana", 8.75F);
            this.cbName.Location = new System.Drawing.Point(244, 19);
            this.cbName.Name = "cbName";
            this.cbName.Size = new System.Drawing.Size(93, 18);
            this.cbName.TabIndex = 2;
            this.cbName.Text = "Last Name";
            this.cbName.UseVisualStyleBackColor = true;
            this.cbName.Click += new System.EventHandler(this.cbName_CheckedChanged);
            // 
            // PrinterConfigForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(589, 423);
            this.ControlBox = false;
            this.Controls.Add(this.gbPreview);
            this.Controls.Add(this.gbSticker);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gbFields);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PrinterConfigForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configure Fields";
            this.gbPreview.ResumeLayout(false);
            this.gbPreview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pKeyChain)).EndInit();
            this.gbSticker.ResumeLayout(false);
            this.gbSticker.PerformLayout();
            this.gbFields.ResumeLayout(false);
            this.gbFields.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLogo)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbFields;
        private System.Windows.Forms.CheckBox cbName;
        private System.Windows.Forms.CheckBox cbLocation;
        private System.Windows.Forms.CheckBox cbSpot;
        private System.Windows.Forms.CheckBox cbMoveOut;
        private System.Windows.Forms.CheckBox cbCustom;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.CheckBox cbLogo;
        private System.Windows.Forms.Button btnPath;
        private System.Windows.Forms.Label lbIsLogo;
        private System.Windows.Forms.Label lbLogo;
        private System.Windows.Forms.Label lbPath;
        private System.Windows.Forms.Label lbLogoDes1;
        private System.Windows.Forms.Label lbLogoDes3a;
        private System.Windows.Forms.Label lbLogoDes2a;
        private System.Windows.Forms.Label lbLogoDes1a;
        private System.Windows.Forms.Label lbLogoDes3;
        private System.Windows.Forms.Label lbLogoDes2;
        private System.Windows.Forms.PictureBox pLogo;
        private System.Windows.Forms.CheckBox cbUnitNumber;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.GroupBox gbSticker;
        private System.Windows.Forms.CheckBox cbEnvelop;
        private System.Windows.Forms.CheckBox cbDymo;
        private System.Windows.Forms.CheckBox cbKeyChain;
        private System.Windows.Forms.CheckBox cbVIP;
        private System.Windows.Forms.TextBox tbLocation;
        private System.Windows.Forms.CheckBox cbVTicket;
        private System.Windows.Forms.GroupBox gbPreview;
        private System.Windows.Forms.Label lKeyChainPreview;
        private System.Windows.Forms.PictureBox pKeyChain;
        private System.Windows.Forms.Label lbAlertPrinter7;
        private System.Windows.Forms.Label lbAlertPrinter6;
        private System.Windows.Forms.Label lbAlertPrinter5;
        private System.Windows.Forms.Label lbAlertPrinter4;
        private System.Windows.Forms.Label lbAlertPrinter3;
        private System.Windows.Forms.Label lbAlertPrinter2;
        private System.Windows.Forms.Label lbAlertPrinter1;
    }
}
