/*
 * Formats a nullable sticker number for display. Null gives "not programmed", nine-character
 * numbers split into three groups of three, and any other number returns unchanged.
 */
namespace Common.Utils
{
    public static class TextFormatUtil
    {
        public static string FormatStickerNumber(long? sticker)
        {
            if (sticker == null)
            {
                return "not programmed";
            }
            else if (sticker.ToString().Length == 9)
            {
                return string.Format("{0} {1} {2}", sticker.ToString().Substring(0, 3), sticker.ToString().Substring(3, 3), sticker.ToString().Substring(6, 3));
            }
            return sticker.ToString();
        }
    }
}
