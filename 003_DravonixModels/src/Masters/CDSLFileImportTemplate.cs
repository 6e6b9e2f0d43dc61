namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Sent to or read from the server as is by the desktop's DB calls; members join as screens read them.
    /// </summary>
    public class CDSLFileImportTemplate
    {
    }
}
