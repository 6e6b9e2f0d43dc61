/*
 * Holds a primary SlabID and a SecSlabID for a token, each with its own nullable start date, plus
 * account type and PAN.
 */
using System;

namespace Dravonix.Models.EKYC
{
    public class OLEEKYCExpSlabIUD
    {
        public string TokenNo { get; set; }
        public string AccountType { get; set; }
        public string PanNo { get; set; }
        public string SlabID { get; set; }
        public DateTime? StartDate { get; set; }
        public string SecSlabID { get; set; }
        public DateTime? SecStartDate { get; set; }
    }
}
