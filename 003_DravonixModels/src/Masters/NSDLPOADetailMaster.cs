/*
 * Links an AccountID and HolderIndicator under a FirmID to a POAID of a given POAType, with a
 * RowDetail string and a Delete marker that starts null. NSDLPOADetailMasterAO has these same
 * seven members plus ActiveDate and InActiveDate.
 */
namespace Dravonix.Models.Masters
{
    public class NSDLPOADetailMaster
    {
        public string? RowDetail
        {
            get;
            set;
        }
        public string? Delete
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
        public string? POAType
        {
            get;
            set;
        }
        public string? POAID
        {
            get;
            set;
        }
    }
}
