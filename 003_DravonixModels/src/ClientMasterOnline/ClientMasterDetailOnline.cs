/*
 * Gathers the sections of one client's online master data into a single object, with one list per
 * section: KYC, addresses, banks, depository accounts, related persons, contacts, nominees,
 * back-office data, documents, other holders, exchange and segment rows, call logs, brokerage
 * mappings and payments. No list is created here, so each one is null until it is assigned and
 * must be checked before iterating or adding.
 */
using Dravonix.Models.Masters;
using System.Collections.Generic;

namespace Dravonix.Models.ClientMasterOnline
{
    public class ClientMasterDetailOnline
    {
        #region [ ClientMasterDetailOnline Class Properties ]
        public List<ClientKYCMasterOnline> kycDetail { get; set; }
        public List<AddressMasterOnline> addDetail { get; set; }
        public List<BankDetailOnline> bankDetail { get; set; }
        public List<DepositoryDetailOnline> dpDetail { get; set; }
        public List<RelatedPersonDetailOnline> relatedPersonDetail { get; set; }
        public List<ContactDetailOnline> contactDetail { get; set; }
        public List<NomineeOnline> nomineeDetail { get; set; }
        public List<ClientBackOfficeDetailOnline> backofficeDetail { get; set; }
        public List<ClientDocumentViewOnline> documentDetail { get; set; }
        public List<OtherHolderDetailOnline> OtherHolderDetail { get; set; }
        public List<ClientExchangeSegmentView> exsegDetail { get; set; }
        public List<ClientExchangeDetailOnline> exchangeDetail { get; set; }
        public List<ClientSegmentMasterOnline> segmentDetail { get; set; }
        public List<ClientMasterOnlineCallingLog> clientCallLogDetail { get; set; }
        /// <summary>
        /// clientBrokMapping holds ClientBrokerageMapping items, not ClientBrokerageMappingOnline,
        /// so the two types are not interchangeable here.
        /// </summary>
        public List<ClientBrokerageMapping> clientBrokMapping { get; set; }
        public List<ClientPaymentDetailOnline> clientPayments { get; set; }
        #endregion
    }
}
