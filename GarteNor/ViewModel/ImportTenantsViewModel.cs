/*
 * Turns the lines of a tenant CSV file into VipRegisterModel rows and sends rows to a location web
 * service. ParseFile lets the user pick a file, reads all its lines and hands them to LoadFile.
 * LoadFile splits each line on commas, picks a column layout from the field count and the
 * dedicated-spot setting, and marks each row with ImportStatus 0 and "OK" or 1 and an error
 * message. It publishes the rows through VipList and a per-line message list through
 * ParseLineInfo, which ReloadData copies into a BindingSource for display. VipRegister sends rows
 * for a location and returns the service's result list, or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using Common.Model;

namespace GarteNor.ViewModel
{
    /// <summary>
    /// One line of parse feedback: the 1-based line number in the file and the message LoadFile
    /// gave that line.
    /// </summary>
    public struct ParseLineItem
    {
        public int Line { get; set; }
        public string Info { get; set; }
    }



    public class ImportTenantsViewModel
    {
        /// <summary>
        /// Import file
        /// </summary>
        private const string emptyFileName = "-- empty --";
        /// <summary>
        /// Full path of a file; ParseFile reads the path straight from the dialog and does not set
        /// this property.
        /// </summary>
        private string fileURL = string.Empty;
        /// <summary>
        /// Name shown for the chosen file; it starts as the same text as emptyFileName, and
        /// ParseFile puts that placeholder back when the dialog is cancelled.
        /// </summary>
        private string fileName = "-- empty --";
        /// <summary>
        /// Selects which column layouts LoadFile accepts: true expects a Spot column at index 5 and
        /// at least 9 columns, false has no Spot column and needs at least 8. Set it before
        /// LoadFile runs, because the same column count means a different layout in each mode.
        /// </summary>
        private bool isDedicatedSpotEnable = false;
        /// <summary>
        /// Held for callers; VipRegister takes its own locationId argument and does not read this
        /// field.
        /// </summary>
        private long locationId;
        /// <summary>
        /// Rows from the last LoadFile, one per file line including rejected ones; null until a
        /// file has been loaded.
        /// </summary>
        private List<VipRegisterModel> vipList;
        /// <summary>
        /// Save information for parsed each line from file. It is used to communicate with user
        /// </summary>
        private List<ParseLineItem> parseLineInfo = new List<ParseLineItem>();

        public string FileURL
        {
            get { return fileURL; }
            set { fileURL = value; }
        }

        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        public bool IsDedicatedSpotEnable
        {
            get { return isDedicatedSpotEnable; }
            set { isDedicatedSpotEnable = value; }
        }


        public long LocationId
        {
            get { return locationId; }
            set { locationId = value; }
        }

        /// <summary>
        /// LoadFile and ParseFile replace the whole list instead of changing it, so a reference
        /// taken earlier keeps the old rows.
        /// </summary>
        public List<VipRegisterModel> VipList
        {
            get { return vipList; }
            set { vipList = value; }
        }

        /// <summary>
        /// ReloadData reads the backing field, so assigning a new list here changes what the next
        /// ReloadData shows.
        /// </summary>
        public List<ParseLineItem> ParseLineInfo
        {
            get { return parseLineInfo; }
            set { parseLineInfo = value; }
        }

        /// <summary>
        /// Parses each line on its own, so a line with a wrong column count only marks its own row
        /// and the loop moves on to the next. The new lists replace VipList and ParseLineInfo only
        /// after the whole loop finishes; if an exception escapes the loop, VipList becomes an
        /// empty list instead.
        /// </summary>
        public void LoadFile(string[] fileLines)
        {
            // Local list that shadows the field; the field is replaced only after a complete
            // parse.
            var parseLineInfo = new List<ParseLineItem>();
            try
            {
                // A fixed culture keeps the separator the same on every machine regardless of
                // regional settings; the en-US list separator is a comma.
                CultureInfo uSCulture = new CultureInfo("en-US");
                List<VipRegisterModel> vipList = new List<VipRegisterModel>();
                // Minimum column count for any accepted layout: 8 without dedicated spots, 9 with
                // them. Shorter lines are rejected before any field is read.
                int numberOfFields = 8;
                if (IsDedicatedSpotEnable)
                {
                    numberOfFields = 9;
                }
                // 1-based and advanced for every line, blank or header lines included, so it
                // matches the line's position in the file.
                int line = 1;
                foreach (string buffer in fileLines)
                {
                    VipRegisterModel vm = new VipRegisterModel();
                    // StringSplitOptions.None keeps empty fields, so empty columns and trailing
                    // separators count toward fields.Length. Example: "1,,,,,A,B,555" gives 8
                    // fields and, without spots, matches the 8-column layout.
                    string[] fields = buffer.Split(new string[] { uSCulture.TextInfo.ListSeparator }, StringSplitOptions.None);
                    if (fields.Length >= numberOfFields)
                    {
                        // Set by whichever layout matches the exact column count; it stays false
                        // for a count that passes the minimum but matches no layout, such as 10
                        // columns without dedicated spots or 11 with them.
                        bool isValidFieldNumber = false;
                        // set common fields
                        vm.Line = line;
                        // Columns 0 to 4 mean the same in every layout and are always in range
                        // because of the minimum-length check.
                        vm.UnitNumber = fields[0];
                        vm.Make = fields[1];
                        vm.Model = fields[2];
                        vm.Color = fields[3];
                        vm.Plate = fields[4];
                        // fill specific fields
                        //
                        // Dedicated Spot is enable (spot+...)
                        if (isDedicatedSpotEnable)
                        {
                            // To support old format
                            // UnitNumber,Make,Model,Color,LicensePlate,Spot,FirstName,LastName,Phone
                            if (fields.Length == 9)
                            {
                                // With spots, 9, 12, 15 and 18 columns (multiples of 3) are the
                                // layouts without a transponder, for one to four drivers; 10, 13,
                                // 16 and 19 add TransponderNo at index 6 and move every driver
                                // column right by one.
                                vm.Spot = fields[5];
                                vm.Driver1FirstName = fields[6];
                                vm.Driver1LastName = fields[7];
                                // Driver1Phone gets the normalized number while
                                // Driver1OriginalPhone keeps the text exactly as it was in the
                                // file.
                                vm.Driver1Phone = MakePhoneNoFormat(fields[8]);
                                vm.Driver1OriginalPhone = fields[8];
                                isValidFieldNumber = true;
                            }
                            //
                            //
                            // New format started
                            // UnitNumber,Make,Model,Color,LicensePlate,Spot,TransponderNo,FirstName,LastName,Phone
                            if (fields.Length == 10)
                            {
                                // Spot stays at index 5 and the transponder sits between it and
                                // the first driver, so driver 1 starts at index 7 here instead of
                                // 6.
                                vm.TransponderNo = fields[6];
                                vm.Spot = fields[5];
                                vm.Driver1FirstName = fields[7];
                                vm.Driver1LastName = fields[8];
                                vm.Driver1Phone = MakePhoneNoFormat(fields[9]);
                                vm.Driver1OriginalPhone = fields[9];
                                isValidFieldNumber = true;
                            }
                            // UnitNumber,Make,Model,Color,LicensePlate,Spot,FirstName,LastName,Phone,FirstName2,LastName2,Phone2
                            if (fields.Length == 12)
                            {
                                // Driver 1 is read as in the 9-column layout, followed by one
                                // optional three-column group for driver 2 starting at index 9.
                                vm.Spot = fields[5];
                                vm.Driver1FirstName = fields[6];
                                vm.Driver1LastName = fields[7];
                                vm.Driver1Phone = MakePhoneNoFormat(fields[8]);
                                vm.Driver1OriginalPhone = fields[8];
                                // An empty first name skips the whole group, leaving the Driver2
                                // properties as a new VipRegisterModel has them, even when the
                                // last-name or phone column has text.
                                if (!string.IsNullOrEmpty(fields[9]))
                                {
                                    vm.Driver2FirstName = fields[9];
                                    vm.Driver2LastName = fields[10];
                                    vm.Driver2Phone = MakePhoneNoFormat(fields[11]);
                                    vm.Driver2OriginalPhone = fields[11];
                                }
                                isValidFieldNumber = true;
                            }
                            // UnitNumber,Make,Model,Color,LicensePlate,Spot,TransponderNo,FirstName,LastName,Phone,FirstName2,LastName2,Phone2
                            if (fields.Length == 13)
                            {
                                // The transponder at index 6 puts driver 2 at 10, 11 and 12, one
                                // higher than in the 12-column layout.
                                vm.TransponderNo = fields[6];
                                vm.Spot = fields[5];
                                vm.Driver1FirstName = fields[7];
                                vm.Driver1LastName = fields[8];
                                vm.Driver1Phone = MakePhoneNoFormat(fields[9]);
                                vm.Driver1OriginalPhone = fields[9];
                                if (!string.IsNullOrEmpty(fields[10]))
                                {
                                    vm.Driver2FirstName = fields[10];
                                    vm.Driver2LastName = fields[11];
                                    vm.Driver2Phone = MakePhoneNoFormat(fields[12]);
                                    vm.Driver2OriginalPhone = fields[12];
                                }
                                isValidFieldNumber = true;
                            }
                            // UnitNumber,Make,Model,Color,LicensePlate,Spot,FirstName,LastName,Phone,FirstName2,LastName2,Phone2,FirstName3,LastName3,Phone3
                            if (fields.Length == 15)
                            {
                                // Each extra driver group starts three columns after the previous
                                // one: driver 2 at 9, driver 3 at 12. Each group is tested on its
                                // own, so driver 3 can be filled while driver 2 is empty.
                                vm.Spot = fields[5];
                                vm.Driver1FirstName = fields[6];
                                vm.Driver1LastName = fields[7];
                                vm.Driver1Phone = MakePhoneNoFormat(fields[8]);
                                vm.Driver1OriginalPhone = fields[8];
                                if (!string.IsNullOrEmpty(fields[9]))
                                {
                                    vm.Driver2FirstName = fields[9];
                                    vm.Driver2LastName = fields[10];
                                    vm.Driver2Phone = MakePhoneNoFormat(fields[11]);
                                    vm.Driver2OriginalPhone = fields[11];
                                }
                                if (!string.IsNullOrEmpty(fields[12]))
                                {
                                    vm.Driver3FirstName = fields[12];
                                    vm.Driver3LastName = fields[13];
                                    vm.Driver3Phone = MakePhoneNoFormat(fields[14]);
                                    vm.Driver3OriginalPhone = fields[14];
                                }
                                isValidFieldNumber = true;
                            }
                            // UnitNumber,Make,Model,Color,LicensePlate,Spot,TransponderNo,FirstName,LastName,Phone,FirstName2,LastName2,Phone2,FirstName3,LastName3,Phone3
                            if (fields.Length == 16)
                            {
                                // The transponder moves the driver groups to 7, 10 and 13.
                                vm.TransponderNo = fields[6];
                                vm.Spot = fields[5];
                                vm.Driver1FirstName = fields[7];
                                vm.Driver1LastName = fields[8];
                                vm.Driver1Phone = MakePhoneNoFormat(fields[9]);
                                vm.Driver1OriginalPhone = fields[9];
                                if (!string.IsNullOrEmpty(fields[10]))
                                {
                                    vm.Driver2FirstName = fields[10];
                                    vm.Driver2LastName = fields[11];
                                    vm.Driver2Phone = MakePhoneNoFormat(fields[12]);
                                    vm.Driver2OriginalPhone = fields[12];
                                }
                                if (!string.IsNullOrEmpty(fields[13]))
                                {
                                    vm.Driver3FirstName = fields[13];
                                    vm.Driver3LastName = fields[14];
                                    vm.Driver3Phone = MakePhoneNoFormat(fields[15]);
                                    vm.Driver3OriginalPhone = fields[15];
                                }
                                isValidFieldNumber = true;
                            }
                            // UnitNumber,Make,Model,Color,LicensePlate,Spot,FirstName,LastName,Phone,FirstName2,LastName2,Phone2,FirstName3,LastName3,Phone3,FirstName4,LastName4,Phone4
                            if (fields.Length == 18)
                            {
                                // Four drivers at 6, 9, 12 and 15; 18 is the longest layout with
                                // spots but without a transponder.
                                vm.Spot = fields[5];
                                vm.Driver1FirstName = fields[6];
                                vm.Driver1LastName = fields[7];
                                vm.Driver1Phone = MakePhoneNoFormat(fields[8]);
                                vm.Driver1OriginalPhone = fields[8];
                                if (!string.IsNullOrEmpty(fields[9]))
                                {
                                    vm.Driver2FirstName = fields[9];
                                    vm.Driver2LastName = fields[10];
                                    vm.Driver2Phone = MakePhoneNoFormat(fields[11]);
                                    vm.Driver2OriginalPhone = fields[11];
                                }
                                if (!string.IsNullOrEmpty(fields[12]))
                                {
                                    vm.Driver3FirstName = fields[12];
                                    vm.Driver3LastName = fields[13];
                                    vm.Driver3Phone = MakePhoneNoFormat(fields[14]);
                                    vm.Driver3OriginalPhone = fields[14];
                                }
                                if (!string.IsNullOrEmpty(fields[15]))
                                {
                                    vm.Driver4FirstName = fields[15];
                                    vm.Driver4LastName = fields[16];
                                    vm.Driver4Phone = MakePhoneNoFormat(fields[17]);
                                    vm.Driver4OriginalPhone = fields[17];
                                }
                                isValidFieldNumber = true;
                            }
                            // UnitNumber,Make,Model,Color,LicensePlate,Spot,TransponderNo,FirstName,LastName,Phone,FirstName2,LastName2,Phone2,FirstName3,LastName3,Phone3,FirstName4,LastName4,Phone4
                            if (fields.Length == 19)
                            {
                                // Driver groups at 7, 10, 13 and 16; 19 is the longest line
                                // accepted with dedicated spots, and any longer line is rejected.
                                vm.TransponderNo = fields[6];
                                vm.Spot = fields[5];
                                vm.Driver1FirstName = fields[7];
                                vm.Driver1LastName = fields[8];
                                vm.Driver1Phone = MakePhoneNoFormat(fields[9]);
                                vm.Driver1OriginalPhone = fields[9];
                                if (!string.IsNullOrEmpty(fields[10]))
                                {
                                    vm.Driver2FirstName = fields[10];
                                    vm.Driver2LastName = fields[11];
                                    vm.Driver2Phone = MakePhoneNoFormat(fields[12]);
                                    vm.Driver2OriginalPhone = fields[12];
                                }
                                if (!string.IsNullOrEmpty(fields[13]))
                                {
                                    vm.Driver3FirstName = fields[13];
                                    vm.Driver3LastName = fields[14];
                                    vm.Driver3Phone = MakePhoneNoFormat(fields[15]);
                                    vm.Driver3OriginalPhone = fields[15];
                                }
                                if (!string.IsNullOrEmpty(fields[16]))
                                {
                                    vm.Driver4FirstName = fields[16];
                                    vm.Driver4LastName = fields[17];
                                    vm.Driver4Phone = MakePhoneNoFormat(fields[18]);
                                    vm.Driver4OriginalPhone = fields[18];
                                }
                                isValidFieldNumber = true;
                            }
                        }
                        else
                        {
                            // Dedicated Spots are disabled (spot-...)
                            //
                            // To support old format
                            // UnitNumber,Make,Model,Color,LicensePlate,FirstName,LastName,Phone
                            if (fields.Length == 8)
                            {
                                // Without spots, 8, 11, 14 and 17 columns are the layouts without
                                // a transponder, and 9, 12, 15 and 18 add TransponderNo at index
                                // 5. So 9 columns here means a transponder line, while with spots
                                // it means the spot layout with one driver.
                                vm.Driver1FirstName = fields[5];
                                vm.Driver1LastName = fields[6];
                                vm.Driver1Phone = MakePhoneNoFormat(fields[7]);
                                vm.Driver1OriginalPhone = fields[7];
                                isValidFieldNumber = true;
                            }
                            //
                            //
                            // New format started
                            // UnitNumber,Make,Model,Color,LicensePlate,TransponderNo,FirstName,LastName,Phone
                            if (fields.Length == 9)
                            {
                                // Index 5 holds the transponder, which moves driver 1 to indexes 6
                                // to 8.
                                vm.TransponderNo = fields[5];
                                vm.Driver1FirstName = fields[6];
                                vm.Driver1LastName = fields[7];
                                vm.Driver1Phone = MakePhoneNoFormat(fields[8]);
                                vm.Driver1OriginalPhone = fields[8];
                                isValidFieldNumber = true;
                            }
                            // UnitNumber,Make,Model,Color,LicensePlate,FirstName,LastName,Phone,FirstName2,LastName2,Phone2
                            if (fields.Length == 11)
                            {
                                // Driver groups start at 5 and 8, three columns apart.
                                vm.Driver1FirstName = fields[5];
                                vm.Driver1LastName = fields[6];
                                vm.Driver1Phone = MakePhoneNoFormat(fields[7]);
                                vm.Driver1OriginalPhone = fields[7];
                                if (!string.IsNullOrEmpty(fields[8]))
                                {
                                    vm.Driver2FirstName = fields[8];
                                    vm.Driver2LastName = fields[9];
                                    vm.Driver2Phone = MakePhoneNoFormat(fields[10]);
                                    vm.Driver2OriginalPhone = fields[10];
                                }
                                isValidFieldNumber = true;
                            }
                            // UnitNumber,Make,Model,Color,LicensePlate,TransponderNo,FirstName,LastName,Phone,FirstName2,LastName2,Phone2
                            if (fields.Length == 12)
                            {
                                // Driver groups at 6 and 9, after the transponder at 5.
                                vm.TransponderNo = fields[5];
                                vm.Driver1FirstName = fields[6];
                                vm.Driver1LastName = fields[7];
                                vm.Driver1Phone = MakePhoneNoFormat(fields[8]);
                                vm.Driver1OriginalPhone = fields[8];
                                if (!string.IsNullOrEmpty(fields[9]))
                                {
                                    vm.Driver2FirstName = fields[9];
                                    vm.Driver2LastName = fields[10];
                                    vm.Driver2Phone = MakePhoneNoFormat(fields[11]);
                                    vm.Driver2OriginalPhone = fields[11];
                                }
                                isValidFieldNumber = true;
                            }
                            // UnitNumber,Make,Model,Color,LicensePlate,FirstName,LastName,Phone,FirstName2,LastName2,Phone2,FirstName3,LastName3,Phone3
                            if (fields.Length == 14)
                            {
                                // Driver groups at 5, 8 and 11.
                                vm.Driver1FirstName = fields[5];
                                vm.Driver1LastName = fields[6];
                                vm.Driver1Phone = MakePhoneNoFormat(fields[7]);
                                vm.Driver1OriginalPhone = fields[7];
                                if (!string.IsNullOrEmpty(fields[8]))
                                {
                                    vm.Driver2FirstName = fields[8];
                                    vm.Driver2LastName = fields[9];
                                    vm.Driver2Phone = MakePhoneNoFormat(fields[10]);
                                    vm.Driver2OriginalPhone = fields[10];
                                }
                                if (!string.IsNullOrEmpty(fields[11]))
                                {
                                    vm.Driver3FirstName = fields[11];
                                    vm.Driver3LastName = fields[12];
                                    vm.Driver3Phone = MakePhoneNoFormat(fields[13]);
                                    vm.Driver3OriginalPhone = fields[13];
                                }
                                isValidFieldNumber = true;
                            }
                            // UnitNumber,Make,Model,Color,LicensePlate,TransponderNo,FirstName,LastName,Phone,FirstName2,LastName2,Phone2,FirstName3,LastName3,Phone3
                            if (fields.Length == 15)
                            {
                                // Driver groups at 6, 9 and 12.
                                vm.TransponderNo = fields[5];
                                vm.Driver1FirstName = fields[6];
                                vm.Driver1LastName = fields[7];
                                vm.Driver1Phone = MakePhoneNoFormat(fields[8]);
                                vm.Driver1OriginalPhone = fields[8];
                                if (!string.IsNullOrEmpty(fields[9]))
                                {
                                    vm.Driver2FirstName = fields[9];
                                    vm.Driver2LastName = fields[10];
                                    vm.Driver2Phone = MakePhoneNoFormat(fields[11]);
                                    vm.Driver2OriginalPhone = fields[11];
                                }
                                if (!string.IsNullOrEmpty(fields[12]))
                                {
                                    vm.Driver3FirstName = fields[12];
                                    vm.Driver3LastName = fields[13];
                                    vm.Driver3Phone = MakePhoneNoFormat(fields[14]);
                                    vm.Driver3OriginalPhone = fields[14];
                                }
                                isValidFieldNumber = true;
                            }
                            // UnitNumber,Make,Model,Color,LicensePlate,FirstName,LastName,Phone,FirstName2,LastName2,Phone2,FirstName3,LastName3,Phone3,FirstName4,LastName4,Phone4
                            if (fields.Length == 17)
                            {
                                // Four driver groups at 5, 8, 11 and 14.
                                vm.Driver1FirstName = fields[5];
                                vm.Driver1LastName = fields[6];
                                vm.Driver1Phone = MakePhoneNoFormat(fields[7]);
                                vm.Driver1OriginalPhone = fields[7];
                                if (!string.IsNullOrEmpty(fields[8]))
                                {
                                    vm.Driver2FirstName = fields[8];
                                    vm.Driver2LastName = fields[9];
                                    vm.Driver2Phone = MakePhoneNoFormat(fields[10]);
                                    vm.Driver2OriginalPhone = fields[10];
                                }
                                if (!string.IsNullOrEmpty(fields[11]))
                                {
                                    vm.Driver3FirstName = fields[11];
                                    vm.Driver3LastName = fields[12];
                                    vm.Driver3Phone = MakePhoneNoFormat(fields[13]);
                                    vm.Driver3OriginalPhone = fields[13];
                                }
                                if (!string.IsNullOrEmpty(fields[14]))
                                {
                                    vm.Driver4FirstName = fields[14];
                                    vm.Driver4LastName = fields[15];
                                    vm.Driver4Phone = MakePhoneNoFormat(fields[16]);
                                    vm.Driver4OriginalPhone = fields[16];
                                }
                                isValidFieldNumber = true;
                            }
                            // UnitNumber,Make,Model,Color,LicensePlate,TransponderNo,FirstName,LastName,Phone,FirstName2,LastName2,Phone2,FirstName3,LastName3,Phone3,FirstName4,LastName4,Phone4
                            if (fields.Length == 18)
                            {
                                // Driver groups at 6, 9, 12 and 15; 18 columns is the longest line
                                // accepted without dedicated spots.
                                vm.TransponderNo = fields[5];
                                vm.Driver1FirstName = fields[6];
                                vm.Driver1LastName = fields[7];
                                vm.Driver1Phone = MakePhoneNoFormat(fields[8]);
                                vm.Driver1OriginalPhone = fields[8];
                                if (!string.IsNullOrEmpty(fields[9]))
                                {
                                    vm.Driver2FirstName = fields[9];
                                    vm.Driver2LastName = fields[10];
                                    vm.Driver2Phone = MakePhoneNoFormat(fields[11]);
                                    vm.Driver2OriginalPhone = fields[11];
                                }
                                if (!string.IsNullOrEmpty(fields[12]))
                                {
                                    vm.Driver3FirstName = fields[12];
                                    vm.Driver3LastName = fields[13];
                                    vm.Driver3Phone = MakePhoneNoFormat(fields[14]);
                                    vm.Driver3OriginalPhone = fields[14];
                                }
                                if (!string.IsNullOrEmpty(fields[15]))
                                {
                                    vm.Driver4FirstName = fields[15];
                                    vm.Driver4LastName = fields[16];
                                    vm.Driver4Phone = MakePhoneNoFormat(fields[17]);
                                    vm.Driver4OriginalPhone = fields[17];
                                }
                                isValidFieldNumber = true;
                            }
                        }
                        // Only the column count decides the status; the field contents are not
                        // checked here. ImportTenantsResultViewModel counts status 0 as imported
                        // and any other value as not imported.
                        if (isValidFieldNumber)
                        {
                            vm.ImportStatus = 0;
                            vm.ImportMessage = string.Format("OK", line);
                        }
                        else
                        {
                            // A count at or above the minimum that matches no layout gets the same
                            // status and message as a line that is too short.
                            vm.ImportStatus = 1;
                            vm.ImportMessage = string.Format("Incorrect columns in line", line);
                        }
                    }
                    else
                    {
                        // In this branch vm.Line is not assigned; the line number reaches the user
                        // through the ParseLineItem added below.
                        vm.ImportStatus = 1;
                        vm.ImportMessage = string.Format("Incorrect columns in line", line);
                    }
                    // Add to specific tenant list
                    vipList.Add(vm);
                    // Every line, accepted or not, adds one entry here, so ParseLineInfo holds as
                    // many items as VipList, in file order.
                    parseLineInfo.Add(new ParseLineItem() { Line = line, Info = vm.ImportMessage });
                    line++;
                }
                // Assigned only after the loop, so readers see either the previous lists or the
                // complete new ones.
                this.VipList = vipList;
                this.ParseLineInfo = parseLineInfo;
            }
            catch (Exception)
            {
                // Any exception while parsing replaces VipList with an empty list rather than a
                // partial one.
                this.VipList = new List<VipRegisterModel>();
            }
        }

        /// <summary>
        /// Shows the file dialog and, if the user confirms, reads and parses the chosen file;
        /// cancelling only resets FileName, so VipList and ParseLineInfo keep their earlier
        /// contents.
        /// </summary>
        public void ParseFile()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            // FilterIndex is 1-based, so the 2 below preselects "All files" rather than the csv
            // filter.
            ofd.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
            ofd.FilterIndex = 2;
            // RestoreDirectory makes the dialog put the process's current directory back after it
            // closes.
            ofd.RestoreDirectory = true;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // SafeFileName is the name without its folder, used for display; the full path
                    // in ofd.FileName is what gets read.
                    this.FileName = ofd.SafeFileName;
                    // ReadAllLines loads the whole file at once, detecting the encoding from a
                    // byte order mark and otherwise reading UTF-8.
                    string[] fileLines = File.ReadAllLines(ofd.FileName);
                    // LoadFile catches its own exceptions, so the catch below mostly sees read
                    // errors such as a missing or locked file.
                    LoadFile(fileLines);
                }
                catch (Exception ex)
                {
                    // A read failure empties both lists, so no earlier file's lines stay shown,
                    // and tells the user why.
                    this.VipList = new List<VipRegisterModel>();
                    this.ParseLineInfo = new List<ParseLineItem>();
                    MessageBox.Show(ex.Message, "The file could not be read");
                }
            }
            else
            {
                // Cancelling resets the displayed name to the placeholder.
                this.FileName = emptyFileName;
            }
        }




        /// <summary>
        /// Puts "+1." in front of a phone number unless it already has that prefix or another
        /// international one. Examples: "+1.5551234" stays, "+15551234" becomes "+1.5551234",
        /// "+445551234" stays, and "5551234" becomes "+1.5551234".
        /// </summary>
        private string MakePhoneNoFormat(string phone)
        {
            string r = string.Empty;
            // Tested first, since "+1." also starts with "+1" and would otherwise get a second
            // dot.
            if (phone.StartsWith("+1."))
            {
                r = phone;
            }
            else
            {
                if (phone.StartsWith("+1"))
                {
                    r = phone.Replace("+1", "+1.");
                }
                else
                {
                    // Any other leading plus is taken as a complete international number and left
                    // unchanged.
                    if (phone.StartsWith("+"))
                    {
                        r = phone;
                    }
                    else
                    {
                        // With no plus at all, the text is prefixed as it stands, so "555-1234"
                        // becomes "+1.555-1234" and an empty column becomes "+1." while the
                        // original phone field stays empty.
                        r = string.Format("+1.{0}", phone);
                    }
                }
            }
            return r;
        }


        /// <summary>
        /// Sends the rows for one location through the shared web service client and returns the
        /// list inside RegisterVipsResult, or null when the response or that result is null. The
        /// locationId argument, not the LocationId property, is what gets sent.
        /// </summary>
        public List<VipRegisterModel> VipRegister(long locationId, VipRegisterModel[] vipList)
        {
            // Exceptions from the service call are not caught here and reach the caller.
            var wsr = PCLocationVipWSClient.WSClient.VipRegister(locationId, vipList);
            if (wsr != null && wsr.RegisterVipsResult != null)
            {
                return wsr.RegisterVipsResult.Result;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Refills the binding source from the current parse messages, clearing first so rows from
        /// an earlier file do not remain; call it after ParseFile or LoadFile to show their
        /// results.
        /// </summary>
        public void ReloadData(BindingSource bs)
        {
            bs.Clear();
            foreach (ParseLineItem pli in parseLineInfo)
            {
                bs.Add(pli);
            }
        }
    }
}
