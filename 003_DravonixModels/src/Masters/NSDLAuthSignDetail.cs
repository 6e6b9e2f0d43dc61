/*
 * Links an AccountID under a FirmID to a SignatoryID for a HolderIndicator, with a RowDetail
 * string and a string Delete marker that starts null. All members are plain nullable properties.
 * NSDLPOADetailMaster also has RowDetail, Delete, FirmID, AccountID and HolderIndicator.
 */
namespace Dravonix.Models.Masters
{
    public class NSDLAuthSignDetail
    {
        public string? RowDetail
        {
            get;
            set;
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
        public string? HolderIndicator
        {
            get;
            set;
        }
        public string? SignatoryID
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
