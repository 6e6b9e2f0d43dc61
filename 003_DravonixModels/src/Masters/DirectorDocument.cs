/*
 * Holds a document attached to an account: its ID, name and file name, remarks, a file path,
 * optional raw bytes and a Delete flag that starts at "N".
 */
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class DirectorDocument
    {
        /// <summary>
        /// This is the backing field for Delete. Both this initializer and the constructor set "N",
        /// so a new instance reports "N" until a caller assigns another value, including null.
        /// </summary>
        private string _delete = "N";

        public DirectorDocument()
        {
            Delete = "N";
        }

        public string FirmID { get; set; }

        public string AccountID { get; set; }

        public string DocumentID { get; set; }

        public string DocumentName { get; set; }

        public string DocumentFileName { get; set; }

        public string Remarks { get; set; }

        public string DataAvilable { get; set; }

        public string FilePath { get; set; }

        /// <summary>
        /// Holds the file content in memory as a byte array, and it is null unless set.
        /// </summary>
        public byte[] DocData { get; set; }

        public string Delete
        {
            get { return _delete; }
            set { _delete = value; }
        }

        public string SerialNo { get; set; }

    }
}
