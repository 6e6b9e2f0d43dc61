/*
 * One selectable client row for import, with a code, a name and a FileDetail string.
 */
namespace Dravonix.Models.Masters
{
    public class ImportClientDetail
    {
        public string Selection { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        public string FileDetail { get; set; }
    }
}
