/*
 * Aggregates the sections of one client's eKYC record as lists: KYC, address, bank, nominee,
 * exchange, other holders, documents, DP and brokerage mappings. Each list is null until assigned,
 * so callers must check before iterating.
 */
using Dravonix.Models.Masters;
using System.Collections.Generic;

namespace Dravonix.Models.EKYC
{
    public class OLEEKYCDetail
    {
        public List<OLEKYCDetail> EKYCDetail { get; set; }
        public List<OLEKYCClientAddressDetail> AddressDetail { get; set; }
        public List<OLEKYCBankDetail> BankDetail { get; set; }

        public List<OLEKYCNomineeDetail> NomineeDetail { get; set; }
        public List<OLEEKYCExchangeDetail> ExchangeDetail { get; set; }
        public List<OLEKYCOtherHolderDetail> OtherHolder { get; set; }
        public List<OLEKYCClientDocDetail> DocumentDetail { get; set; }
        public List<OLEKYCDPDetail> DPDetail { get; set; }
        public List<ClientBrokerageMapping> BrokerageDetail { get; set; }
    }
}
