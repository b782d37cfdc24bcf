/*
 * Holds the DYMO label XML fragments as composite format strings. A label is built from one of the
 * two headers, then the formatted object pieces, then the closing tag. Every text piece comes from
 * one builder, so the text variants differ only in alignment, font size and boldness.
 */
namespace Common.Constant
{
    /// <summary>
    /// DYMO label XML pieces that XmlLabelGenerator formats. Units are twips. Objects take
    /// {0} object number, {1} X, {2} Y, {3} width, {4} height, {5} text or Base64 image;
    /// the line takes {0} X, {1} Y, {2} width.
    /// </summary>
    public static class XmlTemplate
    {
        /// <summary>
        /// Portrait header for the 30324 paper, whose outline is a rounded rectangle 1440 wide and
        /// 3060 high in twips.
        /// </summary>
        public static readonly string LabelXmlTop =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<DieCutLabel Version=\"8.0\" Units=\"twips\">\n" +
            "<PaperOrientation>Portrait</PaperOrientation>\n<PaperName>30324 Diskette</PaperName>\n" +
            "<DrawCommands><RoundRectangle X=\"0\" Y=\"0\" Width=\"1440\" Height=\"3060\" Rx=\"180\" Ry=\"180\" /></DrawCommands>\n";

        /// <summary>
        /// Landscape header for key chain labels, with the outline turned to 3300 by 1440.
        /// </summary>
        public static readonly string LabelXmlTopKeyChain =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<DieCutLabel Version=\"8.0\" Units=\"twips\">\n" +
            "<PaperOrientation>Landscape</PaperOrientation>\n<PaperName>30336 1 in x 2-1/8 in</PaperName>\n" +
            "<DrawCommands><RoundRectangle X=\"0\" Y=\"0\" Width=\"3300\" Height=\"1440\" Rx=\"180\" Ry=\"180\" /></DrawCommands>\n";

        public static readonly string LabelXmlBottom = "</DieCutLabel>\n";

        public static readonly string LabelXmlObject = Text("Left", 8, false);

        public static readonly string LabelSmallXmlObject = Text("Left", 6, false);

        public static readonly string LabelRightXmlObject = Text("Right", 8, false);

        public static readonly string HeaderLabelXmlObject = Text("Center", 12, true);

        public static readonly string LabelXmlObjectKeyChain = Text("Left", 10, false);

        /// <summary>
        /// Only X, Y and width are filled in; the line's height and its stroke width are both fixed
        /// at 10.
        /// </summary>
        public static readonly string LineXMLObject =
            "<ObjectInfo><ShapeObject><Name>LINE</Name><ShapeType>HorizontalLine</ShapeType><LineWidth>10</LineWidth></ShapeObject>" +
            "<Bounds X=\"{0}\" Y=\"{1}\" Width=\"{2}\" Height=\"10\" /></ObjectInfo>\n";

        public static readonly string ImageForDymoConnectSDKXMLObject =
            "<ObjectInfo><ImageObject><Name>IMAGE{0}</Name><ScaleMode>Uniform</ScaleMode><Image>{5}</Image></ImageObject>" +
            "<Bounds X=\"{1}\" Y=\"{2}\" Width=\"{3}\" Height=\"{4}\" /></ObjectInfo>\n";

        /// <summary>
        /// Concatenates the fixed parts around the {0} to {5} holes, which stay literal so a later
        /// string.Format can fill them. Bold is written through bool.ToString, so it appears as
        /// True or False.
        /// </summary>
        private static string Text(string alignment, int fontSize, bool bold)
        {
            return "<ObjectInfo><TextObject><Name>TEXT{0}</Name><HorizontalAlignment>" + alignment + "</HorizontalAlignment>" +
                "<StyledText><Element><String>{5}</String><Attributes><Font Family=\"Arial\" Size=\"" + fontSize + "\" Bold=\"" + bold + "\" /></Attributes></Element></StyledText>" +
                "</TextObject><Bounds X=\"{1}\" Y=\"{2}\" Width=\"{3}\" Height=\"{4}\" /></ObjectInfo>\n";
        }
    }
}
