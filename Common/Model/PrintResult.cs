/*
 * Extends a tenant Result with its print details. The details type has only a private constructor,
 * so outside code cannot create one with new.
 */
namespace Common.Model
{
    public class PrintResult : Result
    {
        public TenantPrintInfoPCLocationVip TenantPrintInfo;

        public PrintResult()
        {
        }
    }

    public class TenantPrintInfoPCLocationVip
    {
        public long TenantPrintId { get; set; }
        public byte PrintKeyChain { get; set; }
        public byte PrintXPressSticker { get; set; }

        private TenantPrintInfoPCLocationVip() { }
    }
}
