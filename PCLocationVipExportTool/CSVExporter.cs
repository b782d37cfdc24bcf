/*
 * Writes a list of objects to a CSV file the user picks in a save dialog, with one column per
 * public property. Column headers come from the first item's runtime type, and each row reads
 * those same-named properties from its own item. Lists of VIP entries are packed into one
 * bracketed field, and other values are converted to text with commas turned into spaces. Returns
 * true once the file is written, and false for a null or empty list or a cancelled dialog.
 */
using Common.Model;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;

namespace PCLocationVipExportTool
{
    public static class CSVExporter
    {
        public static bool Export<T>(List<T> list, string locationName)
        {
            if (list == null || list.Count == 0) return false;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the All files entry rather than txt.
            saveFileDialog.FilterIndex = 2;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = $"Tenants_{locationName}_{DateTime.Now:yyyyMMddhhmmss}.csv";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The chosen name gets .csv only when it does not end in it already.
                using (StreamWriter file = new StreamWriter(saveFileDialog.FileName.EndsWith(".csv", StringComparison.OrdinalIgnoreCase) ? saveFileDialog.FileName : $"{saveFileDialog.FileName}.csv"))
                {
                    T firstItem = list[0];

                    string stLine = Environment.NewLine;
                    // Property order here fixes the column order for the header and for every row.
                    PropertyInfo[] arProps = firstItem.GetType().GetProperties();
                    foreach (PropertyInfo prop in arProps)
                    {
                        file.Write(prop.Name.ToUpper() + ",");
                    }

                    file.Write(stLine);

                    foreach (T tenant in list)
                    {
                        foreach (PropertyInfo prop in arProps)
                        {
                            string text = "";
                            // A null value still writes a lone comma, so later columns stay
                            // aligned.
                            if (tenant.GetType().GetProperty(prop.Name).GetValue(tenant, null) != null)
                            {
                                if (tenant.GetType().GetProperty(prop.Name).GetValue(tenant, null).GetType() == typeof(List<VipInfoPCLocationVip>))
                                {
                                    text += "[";
                                    foreach (VipInfoPCLocationVip otherVip in (tenant.GetType().GetProperty(prop.Name).GetValue(tenant, null) as List<VipInfoPCLocationVip>))
                                    {
                                        // Each VIP becomes a quoted entry of four
                                        // semicolon-separated fields, and null fields come out
                                        // empty; two VIPs give ["A;B;C;D";"E;F;G;H";],.
                                        text += "\"" + otherVip.FirstName?.Replace(',', ' ') + ";" + otherVip.LastName?.Replace(',', ' ') 
                                            + ";" + otherVip.Name?.Replace(',', ' ') + ";" + otherVip.Phone?.Replace(',', ' ') + "\";";
                                    }
                                    text += "],";
                                }
                                else
                                {
                                    // Commas become spaces so the value stays one field; for
                                    // example, "Suite 4, East" is written as Suite 4  East
                                    // followed by the separator.
                                    text = Convert.ToString(tenant.GetType().GetProperty(prop.Name).GetValue(tenant, null)).Replace(',', ' ') + ",";
                                }
                            }
                            else
                            {
                                text = ",";
                            }

                            file.Write(text);
                        }

                        file.Write(stLine);
                    }

                    file.Close();
                }
                return true;
            }
            return false;
        }
    }
}
