/*
 * Defines two views of ISIN data. CDSLISINMasterHelp is a short record of code, names, status and
 * security type. CDSLISINMaster is a full record with issuer user, contact person, RTA and
 * ISIN-level address blocks, plus market, pricing, date and flag fields. The two disagree on
 * shared types: SecurityType is a string in the short record but a nullable double with a Desc
 * companion in the full one. Most dates in the full record are strings, so sorting or comparing
 * them depends on the format the caller stores.
 */
namespace Dravonix.Models.CDSL.Masters
{
    /// <summary>
    /// UniqueCode is a nullable double here and in CDSLISINMaster, but a string in ISINMaster.
    /// </summary>
    public class CDSLISINMasterHelp
    {
        public string FirmID { get; set; }
        public string ISIN { get; set; }
        public double? UniqueCode { get; set; }
        public string ShortName { get; set; }
        public string FullName { get; set; }
        public string Status { get; set; }
        public string SecurityType { get; set; }
    }
    public class CDSLISINMaster
    {
        public string FirmID { get; set; }
        public double? UniqueCode { get; set; }
        public string ISIN { get; set; }
        public string ShortName { get; set; }
        public string FullName { get; set; }
        public string IssUserID { get; set; }
        public string IssUserName { get; set; }
        public string ISsUserAddress1 { get; set; }
        public string ISsUserAddress2 { get; set; }
        public string ISsUserAddress3 { get; set; }
        public string ISsUserCity { get; set; }
        public string ISsUserState { get; set; }
        public string ISsUserCountry { get; set; }
        public string ISsUserPincode { get; set; }
        public string ISsUserPhone1 { get; set; }
        public string ISsUserPhone2 { get; set; }
        public string ISsUserFax { get; set; }
        public string ISsUserEmailID { get; set; }
        public string IssUserContactPersonName { get; set; }
        public string ContactPersonDesignation { get; set; }
        public string ContactPersonAddress1 { get; set; }
        public string ContactPersonAddress2 { get; set; }
        public string ContactPersonAddress3 { get; set; }
        public string ContactPersonCity { get; set; }
        public string ContactPersonState { get; set; }
        public string ContactPersonCountry { get; set; }
        public string ContactPersonPinCode { get; set; }
        public string ContactPersonPhone1 { get; set; }
        public string ContactPersonPhone2 { get; set; }
        public string ContactPersonFax { get; set; }
        public string ContactPersonEmailID { get; set; }
        /// <summary>
        /// RTAID is a nullable double, while the SEBI registration dates just below it are strings.
        /// </summary>
        public double? RTAID { get; set; }
        public string RTAName { get; set; }
        /// <summary>
        /// Held as text, so these dates are neither parsed nor checked; ISINMaster holds the same
        /// two values as nullable DateTime.
        /// </summary>
        public string SEBIRegFromDate { get; set; }
        public string SEBIRegToDate {  get; set; }
        public string RTAAddress1 { get; set; }
        public string RTAAddress2 { get; set; }
        public string RTAAddress3 { get; set; }
        public string RTACity { get; set; }
        public string RTAState { get; set; }
        public string RTACountry { get; set; }
        public string RTAPinCode { get; set; }
        public string RTAPhone1 { get; set; }
        public string RTAPhone2 { get; set; }
        public string RTAFax { get; set; }
        public string RTAEmailID { get; set; }
        public string ISINFirstName { get; set; }
        public string ISINSecondName { get; set; }
        public string ISINLastName { get; set; }
        public string ISINAddress1 { get; set; }
        public string ISINAddress2 { get; set; }
        public string ISINAddress3 { get; set; }
        public string ISINCity { get; set; }
        public string ISINState { get; set; }
        public string ISINCountry { get; set; }
        public string ISINPinCode { get; set; }
        public string ISINPhone1 { get; set; }
        public string ISINPhone2 { get; set; }
        public string ISINFax { get; set; }
        public string ISINEmailID { get; set; }
        /// <summary>
        /// SecurityType, MarketType, ISINDecimalCode and ISINSuspensionFlag are nullable doubles,
        /// each followed by a Desc string that is set separately.
        /// </summary>
        public double? SecurityType { get; set; }
        public string SecurityTypeDesc { get; set; }
        public double? MarketType { get; set; }
        public string MarketTypeDesc { get; set; }
        public string ISINStatus { get; set; }
        public string ISINStatusDesc { get; set; }
        /// <summary>
        /// The hold flags, DistinctRangExists and ISINComplete are strings, so their allowed values
        /// are whatever the producer writes.
        /// </summary>
        public string HoldDematFlag { get; set; }
        public string HoldRemarkFlag { get; set; }
        /// <summary>
        /// ExpiryDate, RedemptionDate, CloseDate, IssueDate, ConversionDate and MoneyDueDate are
        /// all strings rather than DateTime.
        /// </summary>
        public string ExpiryDate { get; set; }
        public double? MarketLot { get; set; }
        public double? CFICode { get; set; }
        /// <summary>
        /// Price and value fields are nullable doubles held in binary floating point, so decimal
        /// amounts may not stay exact; for example, 0.1 plus 0.2 gives 0.30000000000000004.
        /// </summary>
        public double? PARValue { get; set; }
        public double? PaidUpValue { get; set; }
        public double? RedemptionPrice { get; set; }
        public string RedemptionDate { get; set; }
        public double? ClosePrice { get; set; }
        public string CloseDate { get; set; }
        public string IssueDate { get; set; }
        public double? DecimailIND { get; set; }
        public string ConversionDate { get; set; }
        public string DistinctRangExists { get; set; }
        public double? ISINDecimalCode { get; set; }
        public string ISINDecimalCodeDesc { get; set; }
        public double? ISINSuspensionFlag { get; set; }
        public string ISINSuspensionFlagDesc { get; set; }
        public string MoneyDueDate { get; set; }
        public string ISINComplete { get; set; }
        public string Remark { get; set; }
    }
}
