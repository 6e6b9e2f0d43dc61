/*
 * Holds a document's bytes with its FirmID, AccountID, DocumentID, file name and remarks. It is a
 * narrower form of NSDLClientDocument: it has no name, path, DataAvilable or Delete, and no
 * default values.
 */
namespace Dravonix.Models.Masters
{
    public class NSDLClientDocumentData
    {
        public string? FirmID
        {
            get;
            set;
        }
        public string? AccountID
        {
            get;
            set;
        }
        public string? DocumentID
        {
            get;
            set;
        }
        public string? DocumentFileName
        {
            get;
            set;
        }
        public string? Remarks
        {
            get;
            set;
        }
        public byte[]? DocData
        {
            get;
            set;
        }
    }
}
