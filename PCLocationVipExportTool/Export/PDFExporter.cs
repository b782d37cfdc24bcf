/*
 * Builds a PDF sheet of vehicle labels, three per row, from the tenants sorted by Sticker, and
 * writes it to the temp folder. Each label cell shows the plate in bold, then make and color, then
 * name and sticker text, then suite number; a missing make, color or name is shown as --. After
 * the document is closed, the file path is passed to Process.Start.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Common.Model;

namespace PCLocationVipExportTool.Export
{
    public class PDFExporter
    {
        public static void Export(List<TenantModel> list, string locationName)
        {
            if (list == null || list.Count == 0) return;
            List<TenantModel> result = list.OrderBy(t => t.Sticker).ToList();
            // GetTempPath ends with a separator, so the file name is appended directly.
            string file = string.Format(@"{0}Labels_{1}_{2:yyyyMMddhhmmss}.pdf", Path.GetTempPath(), locationName, DateTime.Now);
            int RowNum = 3;

            FileStream fs = new FileStream(file, FileMode.Append, FileAccess.Write, FileShare.None);
            Document document = new Document(PageSize.Letter, 5f, 0f, 10f, 10f);
            PdfWriter.GetInstance(document, fs);
            document.Open();
            // Ten rows fit on a page: Letter is 792 points tall, minus 40 gives 752, so each row
            // is 75.2 points high.
            float rowHeight = (PageSize.Letter.Height - 40f) / 10;

            PdfPTable tbl = new PdfPTable(RowNum);
            tbl.TotalWidth = PageSize.Letter.Width;
            tbl.DefaultCell.Border = Rectangle.NO_BORDER;
            tbl.WidthPercentage = 100f;

            // Cells fill the table left to right, so the sort order becomes the reading order
            // across rows.
            foreach (TenantModel tenant in result)
            {
                Chunk plateChunk = new Chunk(tenant.Plate, new Font(Font.HELVETICA, 14, Font.BOLD));
                Chunk detailsChunk = new Chunk(string.Format("\n\n{0} \\ {1}\n{2} ({3})\n", 
                    string.IsNullOrEmpty(tenant.Make) ? "--" : tenant.Make,
                    string.IsNullOrEmpty(tenant.Color) ? "--" : tenant.Color,
                    string.IsNullOrEmpty(tenant.Name) ? "--" : tenant.Name,
                    tenant.StickerString), new Font(Font.HELVETICA, 10));
                Chunk suiteChunk = new Chunk(tenant.SuiteNumber, new Font(Font.HELVETICA, 10));
                Phrase phrase = new Phrase();
                phrase.Add(plateChunk); phrase.Add(detailsChunk); phrase.Add(suiteChunk);
                PdfPCell cell = new PdfPCell(phrase);
                cell.Border = Rectangle.NO_BORDER;
                cell.FixedHeight = rowHeight;
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                cell.VerticalAlignment = Element.ALIGN_MIDDLE;
                tbl.AddCell(cell);
            }

            // iText leaves out an incomplete final table row, so blank cells fill it. For example,
            // 7 labels get 2 blanks, and a full last row gets none.
            if (result.Count % RowNum != 0)
            {
                for(int i = 0; i < RowNum - result.Count % RowNum; i++)
                {
                    tbl.AddCell("");
                }
            }

            // The document is closed before the stream so iText can finish writing, and the file
            // is started only after both are closed.
            document.Add(tbl);
            document.Close();
            fs.Close();
            Process.Start(new ProcessStartInfo(file));
        }
    }
}
