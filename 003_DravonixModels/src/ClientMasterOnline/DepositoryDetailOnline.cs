/*
 * Holds one client depository account, with its type, IDs, POA flags and POA active and inactive
 * dates, as plain get/set properties. The nullable dates read as null when unset, and the type
 * does not check their order.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.ClientMasterOnline
{
    public class DepositoryDetailOnline
    {
        #region [ DepositoryDetailOnline Class Properties ]
        public string SerialNo { get; set; }
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string DepositoryType { get; set; }
        public string DepositoryID { get; set; }
        public string DepositoryClientID { get; set; }
        public string POAFlag { get; set; }
        public string POAID { get; set; }
        public string PrimaryFlag { get; set; }
        public DateTime? POAActiveDate { get; set; }
        public DateTime? POAInactiveDate { get; set; }
        public string POAMarginFlag { get; set; }
        public string Delete { get; set; }
        public string DepositoryName { get; set; }
        public string Addendum { get; set; }
        public string PledgeAllow { get; set; }
        /// <summary>
        /// Holders is a nullable double, so a count of 2 is held as 2.0. Null means no count was
        /// given.
        /// </summary>
        public double? Holders { get; set; }
        public string TradingAccountType { get; set; }
        #endregion
    }
}
