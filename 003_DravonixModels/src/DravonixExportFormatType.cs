namespace Dravonix.Models
{
    /// <summary>
    /// The dravonix export format type.
    /// </summary>
    public enum DravonixExportFormatType
    {
        /// <summary>
        /// The json.
        /// </summary>
        JSON = 0,

        /// <summary>
        /// The pdf.
        /// </summary>
        PDF = 1,

        /// <summary>
        /// The excel.
        /// </summary>
        EXCEL = 2,

        /// <summary>
        /// The txt.
        /// </summary>
        TXT = 3,

        /// <summary>
        /// The csv.
        /// </summary>
        CSV = 4
    }
}
