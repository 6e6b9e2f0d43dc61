/*
 * Mirrors the document fields of ClientDocumentOnline, but types DocumentFileName as an
 * HttpPostedFileBase instead of a string, so it carries the posted file itself rather than its
 * name.
 */
using System.Web;

namespace Dravonix.Models.ClientMasterOnline
{
    public class DocumentListOnline
    {
        /// <summary>
        /// Delete starts as "N", and an object initializer can still override it afterwards.
        /// </summary>
        public DocumentListOnline()
        {
            Delete = "N";
        }
        #region [ DocumentListOnline Class Properties ]
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string ClientCode { get; set; }
        public string DocumentID { get; set; }
        public string DocumentName { get; set; }
        public HttpPostedFileBase DocumentFileName { get; set; }
        public string Remarks { get; set; }
        public string DataAvilable { get; set; }
        public string FilePath { get; set; }
        public byte[] DocData { get; set; }
        public string Delete { get; set; }
        #endregion
    }
}
