/*
 * Carries a printer's name and whether it is currently connected.
 */
namespace Common.Model
{
    public class PrinterModel
    {
        public string Name { get; set; }
        public bool IsConnected { get; set; }

        public PrinterModel()
        {
        }
    }
}
