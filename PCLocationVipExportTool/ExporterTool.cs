/*
 * Static entry point that forwards CSV export to CSVExporter and PDF label export to PDFExporter,
 * returning the CSV result unchanged.
 */
using Common.Model;
using PCLocationVipExportTool.Export;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PCLocationVipExportTool
{
    public static class ExporterTool
    {
        public static bool ExportToCSV<T>(List<T> list, string locationName)
        {
            return CSVExporter.Export<T>(list, locationName);
        }
        public static void ExportToPDF(List<TenantModel> list, string locationName)
        {
            PDFExporter.Export(list, locationName);
        }
    }
}
