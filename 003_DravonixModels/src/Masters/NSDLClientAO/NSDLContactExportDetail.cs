/*
 * Holds one contact row for export as plain strings, flags included, so nothing here parses or
 * checks values. The number is split into ISD, STD and ConatctNo, and EmailID sits beside it in
 * the same row.
 */
using System;

namespace Dravonix.Models.Masters.NSDLClientAO
{
    public class NSDLContactExportDetail
    {
        public string FirmID { get; set; }

        public string Category { get; set; }

        public string Type { get; set; }

        public string SubType { get; set; }

        public string AccountID { get; set; }

        public string ContactType { get; set; }

        public string ISD { get; set; }

        public string STD { get; set; }

        public string ConatctNo { get; set; }

        public string EmailID { get; set; }

        public string PrimaryFLag { get; set; }

        public string ActiveFlag { get; set; }

        public string Relation { get; set; }

        public string RelatedTo { get; set; }

        public string MobileFamilyFlag { get; set; }

        public string EmailFlamilyFlag { get; set; }
    }
}
