namespace Dravonix.Utility.PDFCore
{
    /// <summary>
    /// Specifies encryption methods for PDF document security.
    /// </summary>
    /// <remarks>
    /// Use these values to control the encryption level applied to PDF documents
    /// when setting passwords or restricting permissions.
    /// </remarks>
    public enum PdfEncryptionMethod
    {
        /// <summary>
        /// RC4 with a 128-bit key.
        /// </summary>
        V2_RC4_128,

        /// <summary>
        /// AES with a 128-bit key; also the fallback for unknown values.
        /// </summary>
        V4_AES_128,

        /// <summary>
        /// AES with a 256-bit key.
        /// </summary>
        V5_AES_256
    }
}
