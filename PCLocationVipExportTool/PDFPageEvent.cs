/*
 * Draws one fixed image underneath the content of every page that an iText writer starts, when
 * registered as that writer's page event; all other callbacks do nothing.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PCLocationVipExportTool
{
    public class PDFPageEvent : IPdfPageEvent
    {
        /// <summary>
        /// The same image instance is drawn on every page, so any position or scaling set on it
        /// applies to all pages.
        /// </summary>
        private Image waterMark;

        public PDFPageEvent(Image img)
        {
            waterMark = img;
        }

        public void OnStartPage(PdfWriter writer, Document doc)
        {
            // DirectContentUnder is the layer beneath normal page content, so text and tables
            // added later are drawn over the image.
            writer.DirectContentUnder.AddImage(waterMark);
        }

        /// <summary>
        /// The empty bodies satisfy the IPdfPageEvent interface, and these events leave the page
        /// unchanged.
        /// </summary>
        public void OnOpenDocument(PdfWriter writer, Document document)
        {

        }

        public void OnCloseDocument(PdfWriter writer, Document document)
        {

        }

        public void OnEndPage(PdfWriter writer, Document document)
        {

        }

        public void OnParagraph(PdfWriter writer, Document document, float paragraphPosition)
        {

        }

        public void OnParagraphEnd(PdfWriter writer, Document document, float paragraphPosition)
        {
        }

        public void OnChapter(PdfWriter writer, Document document, float paragraphPosition, Paragraph title)
        {

        }

        public void OnChapterEnd(PdfWriter writer, Document document, float paragraphPosition)
        {

        }

        public void OnSection(PdfWriter writer, Document document,
                              float paragraphPosition, int depth, Paragraph title)
        {

        }

        public void OnSectionEnd(PdfWriter writer, Document document, float paragraphPosition)
        {

        }

        public void OnGenericTag(PdfWriter writer, Document document, Rectangle rect, string text)
        {

        }
    }
}
