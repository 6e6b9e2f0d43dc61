namespace Dravonix.Models
{
    /// <summary>
    /// The request type.
    /// </summary>
    public enum RequestType
    {
        /// <summary>
        /// The default.
        /// </summary>
        DEFAULT = 0,

        /// <summary>
        /// The email.
        /// </summary>
        EMAIL = 1,

        /// <summary>
        /// The file.
        /// </summary>
        FILE = 2,
        /// <summary>
        /// The List Page.
        /// </summary>
        LIST = 3
    }
}
