/*
 * Carries one uploaded document for an account as raw bytes plus its name.
 */
namespace Dravonix.Models.Masters
{
    public class CAOMCAODocUpload
    {
        public string AccountID { get; set; }

        public byte[] DocData { get; set; }

        public string DocName{ get; set; }
    }
}
