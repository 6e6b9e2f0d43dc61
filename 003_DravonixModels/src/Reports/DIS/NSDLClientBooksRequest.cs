/*
 * Has the same shape as the CDSL client books request, an optional date range plus a book type,
 * here for NSDL.
 */
using System;

namespace Dravonix.Models.Reports.DIS
{
    public class NSDLClientBooksRequest : DravonixRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public String BookType { get; set; }
    }
}
