/*
 * Carries one director document record with its raw bytes in DocData and a FilePath. It is marked
 * Serializable, so serializers that require that attribute accept it.
 */
using System;

namespace Dravonix.Models.Masters
{
    [Serializable()]
    public class DirectorDocumentOnline
    {
        /// <summary>
        /// Delete starts as "N" through both this initializer and the constructor. The setter takes
        /// any value, including null.
        /// </summary>
        private string _delete = "N";

        public DirectorDocumentOnline()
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
        public byte[] DocData { get; set; }
        public string Delete 
        {
            get => _delete;
            set => _delete = value;
        }
        public string SerialNo { get; set; }

    }
}
