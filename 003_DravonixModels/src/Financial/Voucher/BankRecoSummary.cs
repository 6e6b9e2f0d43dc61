/*
 * Pairs a list of BankRecoSummaryData rows with a list of FirmMaster rows; neither list is
 * initialised, so both start null.
 */
using Dravonix.Models.Financial.Voucher;
using FluentValidation;
using FluentValidation.Results;
using Dravonix.Models.Masters;

using System.Collections.Generic;

namespace Dravonix.Models.Financial.Voucher
{
    public class BankRecoSummary
    {
        public List<BankRecoSummaryData> SummaryTable { get; set; }
        public List<FirmMaster> FirmTable { get; set; }
    }
}
