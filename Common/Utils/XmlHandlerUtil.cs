using System;

namespace Common.Utils
{
    /// <summary>
    /// Checks whether a string contains any of the five characters that are special in XML, and
    /// wraps text in a CDATA section. IsEscapeXmlCharacters needs a non-null string.
    /// </summary>
    public static class XmlHandlerUtil
    {
        private static readonly char[] SPECIAL_CHARACTERS = "<>'&\"".ToCharArray();

        private static readonly string CDATA = "<![CDATA[{0}]]>";

        public static bool IsEscapeXmlCharacters(string value)
        {
            if (value.IndexOfAny(SPECIAL_CHARACTERS) < 0)
            {
                return false;
            }
            else return true;
        }

        public static string CreateCDataValue(string value)
        {
            return string.Format(CDATA, value);
        }
    }
}
