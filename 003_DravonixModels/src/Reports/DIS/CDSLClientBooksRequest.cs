/*
 * Carries an optional date range and a book type as the filter for a CDSL client books report.
 */
using System;

namespace Dravonix.Models.Reports.DIS
{
    public class CDSLClientBooksRequest : DravonixRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public String BookType { get; set; }

    }
}
