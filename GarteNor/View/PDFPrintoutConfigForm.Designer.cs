namespace GarteNor.View
{
    partial class PDFPrintoutConfigForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.bPrint = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.lTitle = new System.Windows.Forms.Label();
            this.gbConfig = new System.Windows.Forms.GroupBox();
            this.printableCell16 = new GarteNor.Controls.PrintableCell();
            this.printableCell17 = new GarteNor.Controls.PrintableCell();
            this.printableCell18 = new GarteNor.Controls.PrintableCell();
            this.printableCell19 = new GarteNor.Controls.PrintableCell();
            this.printableCell20 = new GarteNor.Controls.PrintableCell();
            this.printableCell21 = new GarteNor.Controls.PrintableCell();
            this.printableCell22 = new GarteNor.Controls.PrintableCell();
            this.printableCell23 = new GarteNor.Controls.PrintableCell();
            this.printableCell24 = new GarteNor.Controls.PrintableCell();
            this.printableCell25 = new GarteNor.Controls.PrintableCell();
            this.printableCell26 = new GarteNor.Controls.PrintableCell();
            this.printableCell27 = new GarteNor.Controls.PrintableCell();
            this.printableCell28 = new GarteNor.Controls.PrintableCell();
            this.printableCell29 = new GarteNor.Controls.PrintableCell();
            this.printableCell30 = new GarteNor.Controls.PrintableCell();
            this.printableCell13 = new GarteNor.Controls.PrintableCell();
            this.printableCell14 = new GarteNor.Controls.PrintableCell();
            this.printableCell15 = new GarteNor.Controls.PrintableCell();
            this.printableCell10 = new GarteNor.Controls.PrintableCell();
            this.printableCell11 = new GarteNor.Controls.PrintableCell();
            this.printableCell12 = new GarteNor.Controls.PrintableCell();
            this.printableCell7 = new GarteNor.Controls.PrintableCell();
            this.printableCell8 = new GarteNor.Controls.PrintableCell();
            this.printableCell9 = new GarteNor.Controls.PrintableCell();
            this.printableCell4 = new GarteNor.Controls.PrintableCell();
            this.printableCell5 = new GarteNor.Controls.PrintableCell();
            this.printableCell6 = new GarteNor.Controls.PrintableCell();
            this.printableCell1 = new GarteNor.Controls.PrintableCell();
            this.printableCell3 = new GarteNor.Controls.PrintableCell();
            this.printableCell2 = new GarteNor.Controls.PrintableCell();
            this.gbConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // bPrint
            // 
            this.bPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bPrint.Location = new System.Drawing.Point(20, 605);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(97, 32);
            this.bPrint.TabIndex = 0;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bCancel
            // 
            this.bCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bCancel.Location = new System.Drawing.Point(390, 605);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(97, 32);
            this.bCancel.TabIndex = 1;
            this.bCancel.Text = "Cancel";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // lTitle
            // 
            this.lTitle.AutoSize = true;
            this.lTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lTitle.Location = new System.Drawing.Point(25, 22);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(173, 18);
            this.lTitle.TabIndex = 2;
            this.lTitle.Text = "Printout Configuration";
            // 
            // gbConfig
            // 
            this.gbConfig.BackColor = System.Drawing.Color.White;
            this.gbConfig.Controls.Add(this.printableCell16);
            this.gbConfig.Controls.Add(this.printableCell17);
            this.gbConfig.Controls.Add(this.printableCell18);
            this.gbConfig.Controls.Add(this.printableCell19);
            this.gbConfig.Controls.Add(this.printableCell20);
            this.gbConfig.Controls.Add(this.printableCell21);
            this.gbConfig.Controls.Add(this.printableCell22);
            this.gbConfig.Controls.Add(this.printableCell23);
            this.gbConfig.Controls.Add(this.printableCell24);
            this.gbConfig.Controls.Add(this.printableCell25);
            this.gbConfig.Controls.Add(this.printableCell26);
            this.gbConfig.Controls.Add(this.printableCell27);
            this.gbConfig.Controls.Add(this.printableCell28);
            this.gbConfig.Controls.Add(this.printableCell29);
            this.gbConfig.Controls.Add(this.printableCell30);
            this.gbConfig.Controls.Add(this.printableCell13);
            this.gbConfig.Controls.Add(this.printableCell14);
            this.gbConfig.Controls.Add(this.printableCell15);
            this.gbConfig.Controls.Add(this.printableCell10);
            this.gbConfig.Controls.Add(this.printableCell11);
            this.gbConfig.Controls.Add(this.printableCell12);
            this.gbConfig.Controls.Add(this.printableCell7);
            this.gbConfig.Controls.Add(this.printableCell8);
            this.gbConfig.Controls.Add(this.printableCell9);
            this.gbConfig.Controls.Add(this.printableCell4);
            this.gbConfig.Controls.Add(this.printableCell5);
            this.gbConfig.Controls.Add(this.printableCell6);
            this.gbConfig.Controls.Add(this.printableCell1);
            this.gbConfig.Controls.Add(this.printableCell3);
            this.gbConfig.Controls.Add(this.printableCell2);
            this.gbConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gbConfig.Location = new System.Drawing.Point(20, 56);
            this.gbConfig.Name = "gbConfig";
            this.gbConfig.Size = new System.Drawing.Size(467, 523);
            this.gbConfig.TabIndex = 3;
            this.gbConfig.TabStop = false;
            this.gbConfig.Text = "Select labels to print on";
            // 
            // printableCell16
            // 
            this.printableCell16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell16.ColumnIndex = 0;
            this.printableCell16.Location = new System.Drawing.Point(17, 464);
            this.printableCell16.Name = "printableCell16";
            this.printableCell16.Order = 27;
            this.printableCell16.RowIndex = 9;
            this.printableCell16.Selected = false;
            this.printableCell16.Size = new System.Drawing.Size(142, 42);
            this.printableCell16.TabIndex = 30;
            this.printableCell16.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // printableCell17
            // 
            this.printableCell17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell17.ColumnIndex = 2;
            this.printableCell17.Location = new System.Drawing.Point(308, 464);
            this.printableCell17.Name = "printableCell17";
            this.printableCell17.Order = 29;
            this.printableCell17.RowIndex = 9;
            this.printableCell17.Selected = false;
            this.printableCell17.Size = new System.Drawing.Size(142, 42);
            this.printableCell17.TabIndex = 29;
            this.printableCell17.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // printableCell18
            // 
            this.printableCell18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell18.ColumnIndex = 1;
            this.printableCell18.Location = new System.Drawing.Point(162, 464);
            this.printableCell18.Name = "printableCell18";
            this.printableCell18.Order = 28;
            this.printableCell18.RowIndex = 9;
            this.printableCell18.Selected = false;
            this.printableCell18.Size = new System.Drawing.Size(142, 42);
            this.printableCell18.TabIndex = 28;
            this.printableCell18.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // printableCell19
            // 
            this.printableCell19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell19.ColumnIndex = 0;
            this.printableCell19.Location = new System.Drawing.Point(17, 368);
            this.printableCell19.Name = "printableCell19";
            this.printableCell19.Order = 21;
            this.printableCell19.RowIndex = 7;
            this.printableCell19.Selected = false;
            this.printableCell19.Size = new System.Drawing.Size(142, 42);
            this.printableCell19.TabIndex = 27;
            this.printableCell19.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // printableCell20
            // 
            this.printableCell20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell20.ColumnIndex = 2;
            this.printableCell20.Location = new System.Drawing.Point(308, 368);
            this.printableCell20.Name = "printableCell20";
            this.printableCell20.Order = 23;
            this.printableCell20.RowIndex = 7;
            this.printableCell20.Selected = false;
            this.printableCell20.Size = new System.Drawing.Size(142, 42);
            this.printableCell20.TabIndex = 26;
            this.printableCell20.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // printableCell21
            // 
            this.printableCell21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell21.ColumnIndex = 1;
            this.printableCell21.Location = new System.Drawing.Point(162, 368);
            this.printableCell21.Name = "printableCell21";
            this.printableCell21.Order = 22;
            this.printableCell21.RowIndex = 7;
            this.printableCell21.Selected = false;
            this.printableCell21.Size = new System.Drawing.Size(142, 42);
            this.printableCell21.TabIndex = 25;
            this.printableCell21.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // printableCell22
            // 
            this.printableCell22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell22.ColumnIndex = 0;
            this.printableCell22.Location = new System.Drawing.Point(17, 416);
            this.printableCell22.Name = "printableCell22";
            this.printableCell22.Order = 24;
            this.printableCell22.RowIndex = 8;
            this.printableCell22.Selected = false;
            this.printableCell22.Size = new System.Drawing.Size(142, 42);
            this.printableCell22.TabIndex = 24;
            this.printableCell22.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // printableCell23
            // 
            this.printableCell23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell23.ColumnIndex = 2;
            this.printableCell23.Location = new System.Drawing.Point(308, 416);
            this.printableCell23.Name = "printableCell23";
            this.printableCell23.Order = 26;
            this.printableCell23.RowIndex = 8;
            this.printableCell23.Selected = false;
            this.printableCell23.Size = new System.Drawing.Size(142, 42);
            this.printableCell23.TabIndex = 23;
            this.printableCell23.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // printableCell24
            // 
            this.printableCell24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell24.ColumnIndex = 1;
            this.printableCell24.Location = new System.Drawing.Point(162, 416);
            this.printableCell24.Name = "printableCell24";
            this.printableCell24.Order = 25;
            this.printableCell24.RowIndex = 8;
            this.printableCell24.Selected = false;
            this.printableCell24.Size = new System.Drawing.Size(142, 42);
            this.printableCell24.TabIndex = 22;
            this.printableCell24.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // printableCell25
            // 
            this.printableCell25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell25.ColumnIndex = 0;
            this.printableCell25.Location = new System.Drawing.Point(18, 320);
            this.printableCell25.Name = "printableCell25";
            this.printableCell25.Order = 18;
            this.printableCell25.RowIndex = 6;
            this.printableCell25.Selected = false;
            this.printableCell25.Size = new System.Drawing.Size(142, 42);
            this.printableCell25.TabIndex = 21;
            this.printableCell25.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // printableCell26
            // 
            this.printableCell26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell26.ColumnIndex = 2;
            this.printableCell26.Location = new System.Drawing.Point(308, 320);
            this.printableCell26.Name = "printableCell26";
            this.printableCell26.Order = 20;
            this.printableCell26.RowIndex = 6;
            this.printableCell26.Selected = false;
            this.printableCell26.Size = new System.Drawing.Size(142, 42);
            this.printableCell26.TabIndex = 20;
            this.printableCell26.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // printableCell27
            // 
            this.printableCell27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell27.ColumnIndex = 1;
            this.printableCell27.Location = new System.Drawing.Point(162, 320);
            this.printableCell27.Name = "printableCell27";
            this.printableCell27.Order = 19;
            this.printableCell27.RowIndex = 6;
            this.printableCell27.Selected = false;
            this.printableCell27.Size = new System.Drawing.Size(142, 42);
            this.printableCell27.TabIndex = 19;
            this.printableCell27.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // printableCell28
            // 
            this.printableCell28.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell28.ColumnIndex = 0;
            this.printableCell28.Location = new System.Drawing.Point(18, 272);
            this.printableCell28.Name = "printableCell28";
            this.printableCell28.Order = 15;
            this.printableCell28.RowIndex = 5;
            this.printableCell28.Selected = false;
            this.printableCell28.Size = new System.Drawing.Size(142, 42);
            this.printableCell28.TabIndex = 18;
            this.printableCell28.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // printableCell29
            // 
            this.printableCell29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell29.ColumnIndex = 2;
            this.printableCell29.Location = new System.Drawing.Point(308, 272);
            this.printableCell29.Name = "printableCell29";
            this.printableCell29.Order = 17;
            this.printableCell29.RowIndex = 5;
            this.printableCell29.Selected = false;
            this.printableCell29.Size = new System.Drawing.Size(142, 42);
            this.printableCell29.TabIndex = 17;
            this.printableCell29.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // printableCell30
            // 
            this.printableCell30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell30.ColumnIndex = 1;
            this.printableCell30.Location = new System.Drawing.Point(162, 272);
            this.printableCell30.Name = "printableCell30";
            this.printableCell30.Order = 16;
            this.printableCell30.RowIndex = 5;
            this.printableCell30.Selected = false;
            this.printableCell30.Size = new System.Drawing.Size(142, 42);
            this.printableCell30.TabIndex = 16;
            this.printableCell30.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // printableCell13
            // 
            this.printableCell13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell13.ColumnIndex = 0;
            this.printableCell13.Location = new System.Drawing.Point(18, 224);
            this.printableCell13.Name = "printableCell13";
            this.printableCell13.Order = 12;
            this.printableCell13.RowIndex = 4;
            this.printableCell13.Selected = false;
            this.printableCell13.Size = new System.Drawing.Size(142, 42);
            this.printableCell13.TabIndex = 15;
            this.printableCell13.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // printableCell14
            // 
            this.printableCell14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell14.ColumnIndex = 2;
            this.printableCell14.Location = new System.Drawing.Point(308, 224);
            this.printableCell14.Name = "printableCell14";
            this.printableCell14.Order = 14;
            this.printableCell14.RowIndex = 4;
            this.printableCell14.Selected = false;
            this.printableCell14.Size = new System.Drawing.Size(142, 42);
            this.printableCell14.TabIndex = 14;
            this.printableCell14.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // printableCell15
            // 
            this.printableCell15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell15.ColumnIndex = 1;
            this.printableCell15.Location = new System.Drawing.Point(162, 224);
            this.printableCell15.Name = "printableCell15";
            this.printableCell15.Order = 13;
            this.printableCell15.RowIndex = 4;
            this.printableCell15.Selected = false;
            this.printableCell15.Size = new System.Drawing.Size(142, 42);
            this.printableCell15.TabIndex = 13;
            this.printableCell15.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // printableCell10
            // 
            this.printableCell10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell10.ColumnIndex = 0;
            this.printableCell10.Location = new System.Drawing.Point(18, 128);
            this.printableCell10.Name = "printableCell10";
            this.printableCell10.Order = 6;
            this.printableCell10.RowIndex = 2;
            this.printableCell10.Selected = false;
            this.printableCell10.Size = new System.Drawing.Size(142, 42);
            this.printableCell10.TabIndex = 12;
            this.printableCell10.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // printableCell11
            // 
            this.printableCell11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell11.ColumnIndex = 2;
            this.printableCell11.Location = new System.Drawing.Point(308, 128);
            this.printableCell11.Name = "printableCell11";
            this.printableCell11.Order = 8;
            this.printableCell11.RowIndex = 2;
            this.printableCell11.Selected = false;
            this.printableCell11.Size = new System.Drawing.Size(142, 42);
            this.printableCell11.TabIndex = 11;
            this.printableCell11.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // printableCell12
            // 
            this.printableCell12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell12.ColumnIndex = 1;
            this.printableCell12.Location = new System.Drawing.Point(162, 128);
            this.printableCell12.Name = "printableCell12";
            this.printableCell12.Order = 7;
            this.printableCell12.RowIndex = 2;
            this.printableCell12.Selected = false;
            this.printableCell12.Size = new System.Drawing.Size(142, 42);
            this.printableCell12.TabIndex = 10;
            this.printableCell12.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // printableCell7
            // 
            this.printableCell7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell7.ColumnIndex = 0;
            this.printableCell7.Location = new System.Drawing.Point(18, 176);
            this.printableCell7.Name = "printableCell7";
            this.printableCell7.Order = 9;
            this.printableCell7.RowIndex = 3;
            this.printableCell7.Selected = false;
            this.printableCell7.Size = new System.Drawing.Size(142, 42);
            this.printableCell7.TabIndex = 9;
            this.printableCell7.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // printableCell8
            // 
            this.printableCell8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell8.ColumnIndex = 2;
            this.printableCell8.Location = new System.Drawing.Point(308, 176);
            this.printableCell8.Name = "printableCell8";
            this.printableCell8.Order = 11;
            this.printableCell8.RowIndex = 3;
            this.printableCell8.Selected = false;
            this.printableCell8.Size = new System.Drawing.Size(142, 42);
            this.printableCell8.TabIndex = 8;
            this.printableCell8.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // printableCell9
            // 
            this.printableCell9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell9.ColumnIndex = 1;
            this.printableCell9.Location = new System.Drawing.Point(162, 176);
            this.printableCell9.Name = "printableCell9";
            this.printableCell9.Order = 10;
            this.printableCell9.RowIndex = 3;
            this.printableCell9.Selected = false;
            this.printableCell9.Size = new System.Drawing.Size(142, 42);
            this.printableCell9.TabIndex = 7;
            this.printableCell9.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // printableCell4
            // 
            this.printableCell4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell4.ColumnIndex = 0;
            this.printableCell4.Location = new System.Drawing.Point(18, 80);
            this.printableCell4.Name = "printableCell4";
            this.printableCell4.Order = 3;
            this.printableCell4.RowIndex = 1;
            this.printableCell4.Selected = false;
            this.printableCell4.Size = new System.Drawing.Size(142, 42);
            this.printableCell4.TabIndex = 6;
            this.printableCell4.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // printableCell5
            // 
            this.printableCell5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell5.ColumnIndex = 2;
            this.printableCell5.Location = new System.Drawing.Point(308, 80);
            this.printableCell5.Name = "printableCell5";
            this.printableCell5.Order = 5;
            this.printableCell5.RowIndex = 1;
            this.printableCell5.Selected = false;
            this.printableCell5.Size = new System.Drawing.Size(142, 42);
            this.printableCell5.TabIndex = 5;
            this.printableCell5.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // printableCell6
            // 
            this.printableCell6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell6.ColumnIndex = 1;
            this.printableCell6.Location = new System.Drawing.Point(162, 80);
            this.printableCell6.Name = "printableCell6";
            this.printableCell6.Order = 4;
            this.printableCell6.RowIndex = 1;
            this.printableCell6.Selected = false;
            this.printableCell6.Size = new System.Drawing.Size(142, 42);
            this.printableCell6.TabIndex = 4;
            this.printableCell6.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // printableCell1
            // 
            this.printableCell1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell1.ColumnIndex = 0;
            this.printableCell1.Location = new System.Drawing.Point(18, 32);
            this.printableCell1.Name = "printableCell1";
            this.printableCell1.Order = 0;
            this.printableCell1.RowIndex = 0;
            this.printableCell1.Selected = false;
            this.printableCell1.Size = new System.Drawing.Size(142, 42);
            this.printableCell1.TabIndex = 3;
            this.printableCell1.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // printableCell3
            // 
            this.printableCell3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell3.ColumnIndex = 2;
            this.printableCell3.Location = new System.Drawing.Point(308, 32);
            this.printableCell3.Name = "printableCell3";
            this.printableCell3.Order = 2;
            this.printableCell3.RowIndex = 0;
            this.printableCell3.Selected = false;
            this.printableCell3.Size = new System.Drawing.Size(142, 42);
            this.printableCell3.TabIndex = 2;
            this.printableCell3.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // printableCell2
            // 
            this.printableCell2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printableCell2.ColumnIndex = 1;
            this.printableCell2.Location = new System.Drawing.Point(162, 32);
            this.printableCell2.Name = "printableCell2";
            this.printableCell2.Order = 1;
            this.printableCell2.RowIndex = 0;
            this.printableCell2.Selected = false;
            this.printableCell2.Size = new System.Drawing.Size(142, 42);
            this.printableCell2.TabIndex = 1;
            this.printableCell2.Click += new System.EventHandler(this.printableCell_Click);
            // 
            // PDFPrintoutConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(507, 659);
            this.Controls.Add(this.gbConfig);
            this.Controls.Add(this.lTitle);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bPrint);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PDFPrintoutConfigForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMS Valet";
            this.gbConfig.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bPrint;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Label lTitle;
        private System.Windows.Forms.GroupBox gbConfig;
        private Controls.PrintableCell printableCell16;
        private Controls.PrintableCell printableCell17;
        private Controls.PrintableCell printableCell18;
        private Controls.PrintableCell printableCell19;
        private Controls.PrintableCell printableCell20;
        private Controls.PrintableCell printableCell21;
        private Controls.PrintableCell printableCell22;
        private Controls.PrintableCell printableCell23;
        private Controls.PrintableCell printableCell24;
        private Controls.PrintableCell printableCell25;
        private Controls.PrintableCell printableCell26;
        private Controls.PrintableCell printableCell27;
        private Controls.PrintableCell printableCell28;
        private Controls.PrintableCell printableCell29;
        private Controls.PrintableCell printableCell30;
        private Controls.PrintableCell printableCell13;
        private Controls.PrintableCell printableCell14;
        private Controls.PrintableCell printableCell15;
        private Controls.PrintableCell printableCell10;
        private Controls.PrintableCell printableCell11;
        private Controls.PrintableCell printableCell12;
        private Controls.PrintableCell printableCell7;
        private Controls.PrintableCell printableCell8;
        private Controls.PrintableCell printableCell9;
        private Controls.PrintableCell printableCell4;
        private Controls.PrintableCell printableCell5;
        private Controls.PrintableCell printableCell6;
        private Controls.PrintableCell printableCell1;
        private Controls.PrintableCell printableCell3;
        private Controls.PrintableCell printableCell2;
    }
}
