/*
 * Holds one client registration or modification request, covering name parts, contact, branch
 * placement, PANStatus, request status and an attached document. Beside it is a flag set naming
 * the kinds of modification a request asks for. Neither type has logic. KYCRegistrationOnline
 * carries both its own ModificationSubRequest string and a ClientModifications object of type
 * ModificationDetail, and nothing here keeps the two consistent.
 */
using Dravonix.Models.Masters;
using System;
using System.Web;

namespace Dravonix.Models.ClientMasterOnline
{
    public class KYCRegistrationOnline
    {
        #region [ KYCRegistrationOnline Class Properties ]
        public string FirmID { get; set; }
        public string ClientPrefix { get; set; }
        public string ClientName { get; set; }
        public string ClientCode { get; set; }
        public DateTime? OpenDate { get; set; }
        public string TradingAccountType { get; set; }
        public string Branch { get; set; }
        public string BranchCode { get; set; }
        public string SubBranch { get; set; }
        public string Status { get; set; }
        public string EmailId { get; set; }
        public string Token { get; set; }
        public string ClientType { get; set; }
        public string Accounttype { get; set; }
        public string MobileNo { get; set; }
        public string PANNo { get; set; }
        /// <summary>
        /// FirstName, MiddleName and LastName sit beside ClientName and NameOnCard. The type builds
        /// none of them from the others, so changing a part does not update ClientName.
        /// </summary>
        public string LastName { get; set; }
        public string PANStatus { get; set; }
        public string FirstName { get; set; }
        public DateTime? LastUpdateDate { get; set; }
        public string NameOnCard { get; set; }
        public string AadharSeedingStatus { get; set; }
        public string MiddleName { get; set; }
        public string FormNo { get; set; }
        public string RequestFrom { get; set; }
        public string UccField { get; set; }
        public string Zone { get; set; }
        public string Region { get; set; }
        public string RM { get; set; }
        public string ServiceProvider { get; set; }
        public string POD { get; set; }
        public string EmailRelation { get; set; }
        public string MobileRelation { get; set; }
        public string ModificationSubRequest { get; set; }
        public string VerifiedByBranch { get; set; }
        public string TradingCode { get; set; }
        /// <summary>
        /// McaoDoc holds file bytes and McaoDocName holds its name, and the two are assigned
        /// separately.
        /// </summary>
        public byte[] McaoDoc { get; set; }
        public string McaoDocName { get; set; }
        public string ModifRequestSubStatus { get; set; }
        public ModificationDetail ClientModifications { get; set; }
        #endregion
    }

    /// <summary>
    /// Holds one string per modification kind. The type defines no value that means requested, so
    /// the code that sets the flags and the code that reads them must use the same values.
    /// </summary>
    public class ModificationSubReqParam
    {
        public string DerivativeSegmentActivation { get; set; }
        public string EquitySegmentActivation { get; set; }
        public string CommoditySegmentActivation { get; set; }
        public string EmailModification { get; set; }
        public string MobileModification { get; set; }
        public string AddressModification { get; set; }
        public string BankModification { get; set; }
        public string DematAccountModification { get; set; }
        public string ChargesSchemeChange { get; set; }
        public string SignatureDocVerfication { get; set; }
        public string ChangeInIncome { get; set; }
        public string FamilyGrouping { get; set; }
        public string AadharUpdation { get; set; }
        public string SpouceName { get; set; }
        public string Other { get; set; }
    }
}
