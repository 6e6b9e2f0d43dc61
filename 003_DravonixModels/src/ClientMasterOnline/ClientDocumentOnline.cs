/*
 * Holds the metadata and stored bytes of one client document, plus a small form model that pairs a
 * document name and ID with a file posted through System.Web.
 */
using System.Web;

namespace Dravonix.Models.ClientMasterOnline
{
    public class ClientDocumentOnline
    {
        #region [ ClientDocumentOnline Class Properties ]
        /// <summary>
        /// Delete starts as "N" so that a new record begins unmarked. An object initializer runs
        /// after this constructor and can still override the value.
        /// </summary>
        public ClientDocumentOnline()
        {
            Delete = "N";
        }
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string ClientCode { get; set; }
        public string DocumentID { get; set; }
        public string DocumentName { get; set; }
        public string DocumentFileName { get; set; }
        public string Remarks { get; set; }
        public string DataAvilable { get; set; }
        public string FilePath { get; set; }
        /// <summary>
        /// DocData carries the document content itself, while FilePath and DocumentFileName hold
        /// only text.
        /// </summary>
        public byte[] DocData { get; set; }
        public string Delete { get; set; }
        public string Files { get; set; }
        public string TradingAccountType { get; set; }
        #endregion
    }

    public class DocumentModel
    {
        #region [ DocumentModel Class Properties ]
        public string DocumentName { get; set; }
        public string DocumentID { get; set; }
        public HttpPostedFileBase FileUploadFile { get; set; }
        #endregion
    }
}
