/*
 * Adds an optional date range to the OrionRequest base for cash book queries.
 */
using System;

namespace Dravonix.Models.Reports.Financial
{
    public class CashBookRequest:OrionRequest
    {
 
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }

    }
}
