/*
 * Pairs a tenant print id with a one-byte label status code.
 */
namespace Common.Model
{
    public class PrintStatusResult
    {
        public PrintStatusResult() { }
        public long TenantPrintId { get; set; }
        public byte DictTenantPrintLabelStatus { get; set; }
    }
}
