/*
 * Holds the slab assignment of an AccountID under a FirmID, with its OpenDate, the Client, Branch
 * and Common strings, and SLabID and SLabName. Every member except OpenDate is a nullable string,
 * and no member is computed from another.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLSlabDetail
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
        public DateTime? OpenDate
        {
            get;
            set;
        }
        public string? Client
        {
            get;
            set;
        }
        public string? Branch
        {
            get;
            set;
        }
        public string? Common
        {
            get;
            set;
        }
        public string? SLabID
        {
            get;
            set;
        }
        public string? SLabName
        {
            get;
            set;
        }
    }
}
