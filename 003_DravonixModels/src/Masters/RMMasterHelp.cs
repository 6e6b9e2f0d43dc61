/*
 * Holds a firm's RM code, name and designation as strings, plus RMOpen, a nullable DateTime that
 * stays null when unset.
 */
using System;
using System.Web;


namespace Dravonix.Models.Masters
{
    public class RMMasterHelp
    {
        public string FirmID { get; set; }
        public string RMCode { get; set; }
        public string RMName { get; set; }
        public Nullable<System.DateTime> RMOpen { get; set; }
        public string RMDesignation { get; set; }
    }
}
