namespace PCLocationVipDymoLabelWriter.Enums
{
    /// <summary>
    /// Result of a PrinterTool operation.
    /// </summary>
    public enum PrinterToolStatus
    {
        Success
    }
}
