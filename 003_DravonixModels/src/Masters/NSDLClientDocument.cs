/*
 * Holds one document attached to an AccountID under a FirmID. It carries both a FilePath and the
 * raw bytes in DocData, so a caller may fill either or both. The constructor sets Delete to "N",
 * so new documents start with N rather than null. Every other member starts null.
 */
namespace Dravonix.Models.Masters
{
    public class NSDLClientDocument
    {
        public NSDLClientDocument()
        {
            this.Delete = "N";
        }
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
        public string? DocumentName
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
        public string? DataAvilable
        {
            get;
            set;
        }
        public string? FilePath
        {
            get;
            set;
        }
        public byte[]? DocData
        {
            get;
            set;
        }
        public string? Delete
        {
            get;
            set;
        }
    }
}
