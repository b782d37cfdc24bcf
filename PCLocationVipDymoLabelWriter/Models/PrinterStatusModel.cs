namespace PCLocationVipDymoLabelWriter.Models
{
    /// <summary>
    /// Connection status of one printer; the defaults mean not found or not connected.
    /// </summary>
    public class PrinterStatusModel
    {
        public string PrinterName { get; set; }
        public bool IsConnected { get; set; }
    }
}
