namespace Dravonix.Models
{
    /// <summary>
    /// The form in which the client master detail calls ask the server for the data.
    /// </summary>
    public enum OrionExportFormatType
    {
        NILL,
        SQL,
        DataTable
    }
}
