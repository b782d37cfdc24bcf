/*
 * Pairs a text value with the PrinterField it is meant for.
 */
using Common.Enums;
using static Common.Enums.Enums;

namespace Common.Model
{
    public class PrinterValueModel
    {
        public string Value { get; set; }
        public PrinterField Field { get; set; }

        public PrinterValueModel()
        {
        }
    }
}
