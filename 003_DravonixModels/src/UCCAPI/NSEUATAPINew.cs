/*
 * NSEUATAPINew wraps a list of NSEUATAPIDetailNew rows under a member named request, so one object
 * can carry any number of rows. Each row is a flat set of string auto-properties with no logic,
 * all null until set. Compared with NSEUATAPIDetail, the row has no branch or account-type member
 * in its bank slots and has Dir slots 1 to 5 only. It adds bank and depository slots 4 and 5,
 * per-slot IFSC and PriSec members, and ccdAcctType, ccdOptForUpi and ccdNameDesc.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Dravonix.Models.UCCAPI
{
    /// <summary>
    /// The list property is named request in lower case, so a name-based serializer writes the rows
    /// under that exact key. It starts null, and callers must assign a list before adding rows.
    /// </summary>
    public class NSEUATAPINew
    {
        public List<NSEUATAPIDetailNew> request { get; set; }
    }
    public class NSEUATAPIDetailNew
    {
        /// <summary>
        /// The row opens with ccdMemCd, ccdCd, ccdName and ccdCategory; ccdPinCode is declared
        /// right after them rather than after the address block.
        /// </summary>
        public string ccdMemCd { get; set; }
        public string ccdCd { get; set; }
        public string ccdName { get; set; }
        public string ccdCategory { get; set; }
       
        public string ccdPinCode { get; set; }
        public string ccdTelNo { get; set; }
        public string ccdAgrDt { get; set; }
        public string ccdPanNo { get; set; }
        /// <summary>
        /// Bank slot 1 is the unnumbered ccdBankName and ccdBankAcctNo, and its IFSC and PriSec
        /// companions are the unnumbered ccdBankIfsc and ccdPriSecBnk near the end. For example,
        /// bank slot 3 consists of ccdBankName3, ccdBankAcctNo3, ccdBankIfsc3 and ccdPriSecBnk3.
        /// </summary>
        public string ccdBankName { get; set; }       
        public string ccdBankAcctNo { get; set; }
        /// <summary>
        /// Depository slot 1 is ccdDeposName, ccdDeposId and ccdBenAcctNo, with ccdPriSecDp as its
        /// companion; slots 2 to 5 add the digit to all four names.
        /// </summary>
        public string ccdDeposName { get; set; }
        public string ccdBenAcctNo { get; set; }
        public string ccdRegNo { get; set; }
        public string ccdRegAuth { get; set; }
        public string ccdPlcReg { get; set; }
        public string ccdDtReg { get; set; }
        public string ccdSegInd { get; set; }
        /// <summary>
        /// ccdDob, like ccdAgrDt and ccdDtReg above, is a date held as an unparsed string.
        /// </summary>
        public string ccdDob { get; set; }
        
        public string ccdDeposId { get; set; }
        public string ccdAddLine1 { get; set; }
        public string ccdAddLine2 { get; set; }
        public string ccdAddLine3 { get; set; }
        public string ccdAddCity { get; set; }
        public string ccdAddState { get; set; }
        public string ccdAddCountry { get; set; }
        public string ccdTelIsd { get; set; }
        public string ccdTelStd { get; set; }
        public string ccdMobile { get; set; }
        public string ccdEmail { get; set; }
        public string ccdProofType { get; set; }
        public string ccdProofNo { get; set; }
        public string ccdIssPlcProof { get; set; }
        public string ccdIssDtProof { get; set; }
        /// <summary>
        /// Dir slots 1 to 3 are declared member kind by member kind, and their DinCntrctPerson and
        /// UidCntrctPerson members sit further down beside ccdClntTyp.
        /// </summary>
        public string ccdDir1Name { get; set; }
        public string ccdDir2Name { get; set; }
        public string ccdDir3Name { get; set; }
        public string ccdDir1Desig { get; set; }
        public string ccdDir2Desig { get; set; }
        public string ccdDir3Desig { get; set; }
        public string ccdDir1Pan { get; set; }
        public string ccdDir2Pan { get; set; }
        public string ccdDir3Pan { get; set; }
        public string ccdDir1Add { get; set; }
        public string ccdDir2Add { get; set; }
        public string ccdDir3Add { get; set; }
        public string ccdDir1TelNo { get; set; }
        public string ccdDir2TelNo { get; set; }
        public string ccdDir3TelNo { get; set; }
        public string ccdDir1Email { get; set; }
        public string ccdDir2Email { get; set; }
        public string ccdDir3Email { get; set; }
        public string ccdIpv { get; set; }
        public string ccdUccCd { get; set; }
        public string ccdRelationship { get; set; }
        public string ccdTvFlag { get; set; }
        public string ccdFacilityType { get; set; }
        public string ccdCin { get; set; }
        public string ccdCltStatus { get; set; }
        public string ccdCltStatusReason { get; set; }
        public string ccdGender { get; set; }
        public string ccdGuardianName { get; set; }
        public string ccdMaritlStatus { get; set; }
        public string ccdNationality { get; set; }
        public string ccdPermantAddFlg { get; set; }
        public string ccdPermAddLine1 { get; set; }
        public string ccdPermAddLine2 { get; set; }
        public string ccdPermAddLine3 { get; set; }
        public string ccdPermAddCity { get; set; }
        public string ccdPermAddState { get; set; }
        public string ccdPermAddCountry { get; set; }
        public string ccdPermPin { get; set; }
        public string ccdOffcIsd { get; set; }
        public string ccdOffcStd { get; set; }
        public string ccdTelOffice { get; set; }
        public string ccdUid { get; set; }
        /// <summary>
        /// Bank slots 2 and 3 each carry only a name and an account number; their IFSC and PriSec
        /// values are the suffixed members near the end.
        /// </summary>
        public string ccdBankName2 { get; set; }
            
        public string ccdBankAcctNo2 { get; set; }
        public string ccdBankName3 { get; set; }
                       
        public string ccdBankAcctNo3 { get; set; }
        public string ccdDeposName2 { get; set; }
        public string ccdDeposId2 { get; set; }
        public string ccdBenAcctNo2 { get; set; }
        public string ccdDeposName3 { get; set; }
        public string ccdDeposId3 { get; set; }
        public string ccdBenAcctNo3 { get; set; }
        public string ccdGrosAnnlRnge { get; set; }
        public string ccdGrosAnnlAsdate { get; set; }
        public string ccdNetWorth { get; set; }
        public string ccdNetWorthAsdate { get; set; }
        public string ccdPep { get; set; }
        public string ccdPoi { get; set; }
        public string ccdOccupation { get; set; }
        public string ccdOccupationDtls { get; set; }
        public string ccdBusComDt { get; set; }
        public string ccdCpCd { get; set; }
        public string ccdClntTyp { get; set; }
        /// <summary>
        /// DinCntrctPerson and UidCntrctPerson for Dir slots 1 to 3; slots 4 and 5 declare theirs
        /// inside their own blocks.
        /// </summary>
        public string ccdDinCntrctPerson1 { get; set; }
        public string ccdUidCntrctPerson1 { get; set; }
        public string ccdDinCntrctPerson2 { get; set; }
        public string ccdUidCntrctPerson2 { get; set; }
        public string ccdDinCntrctPerson3 { get; set; }
        public string ccdUidCntrctPerson3 { get; set; }
        /// <summary>
        /// Dir slots 4 and 5 follow the per-slot layout Name, Desig, Pan, Add, TelNo,
        /// DinCntrctPerson, UidCntrctPerson, Email. Slot 5 is the last, so this row has no place
        /// for a sixth Dir entry.
        /// </summary>
        public string ccdDir4Name { get; set; }
        public string ccdDir4Desig { get; set; }
        public string ccdDir4Pan { get; set; }
        public string ccdDir4Add { get; set; }
        public string ccdDir4TelNo { get; set; }
        public string ccdDinCntrctPerson4 { get; set; }
        public string ccdUidCntrctPerson4 { get; set; }
        public string ccdDir4Email { get; set; }
        public string ccdDir5Name { get; set; }
        public string ccdDir5Desig { get; set; }
        public string ccdDir5Pan { get; set; }
        public string ccdDir5Add { get; set; }
        public string ccdDir5TelNo { get; set; }
        public string ccdDinCntrctPerson5 { get; set; }
        public string ccdUidCntrctPerson5 { get; set; }
        public string ccdDir5Email { get; set; }               
        /// <summary>
        /// Each Oth member sits beside a member of the same base name; the row keeps both values
        /// independently.
        /// </summary>
        public string ccdNationalityOth { get; set; }
        public string ccdPermAddStateOth { get; set; }
        public string ccdAddStateOth { get; set; }
        public string ccdPoaFunds { get; set; }
        public string ccdPoaSecurities { get; set; }
        /// <summary>
        /// The ccdCp* block holds one contact with split phone parts, a single address line, city,
        /// state with its Oth companion, country and pin.
        /// </summary>
        public string ccdCpName { get; set; }
        public string ccdCpPan { get; set; }
        public string ccdCpEmail { get; set; }
        public string ccdCpStd { get; set; }
        public string ccdCpIsd { get; set; }
        public string ccdCpTel { get; set; }
        public string ccdCpMob { get; set; }
        public string ccdCpAdd { get; set; }
        public string ccdCpAddCity { get; set; }
        public string ccdCpAddState { get; set; }
        public string ccdCpAddStateOth { get; set; }
        public string ccdCpAddCountry { get; set; }
        public string ccdCpAddPin { get; set; }
        public string ccdNomFlag { get; set; }
        /// <summary>
        /// ccdBankIfsc to ccdBankIfsc5 and ccdPriSecBnk to ccdPriSecBnk5 pair by suffix with the
        /// five bank slots, and ccdPriSecDp to ccdPriSecDp5 pair the same way with the five
        /// depository slots. The unnumbered member always belongs to slot 1. Nothing here requires
        /// a slot's members to be set together, so a slot can hold an IFSC with no account number.
        /// </summary>
        public string ccdBankIfsc { get; set; }
        public string ccdBankIfsc2 { get; set; }
        public string ccdBankIfsc3 { get; set; }
        public string ccdBankIfsc4 { get; set; }
        public string ccdBankIfsc5 { get; set; }
        public string ccdPriSecBnk { get; set; }
        public string ccdPriSecBnk2 { get; set; }
        public string ccdPriSecBnk3 { get; set; }
        public string ccdPriSecBnk4 { get; set; }
        public string ccdPriSecBnk5 { get; set; }
        public string ccdPriSecDp { get; set; }
        public string ccdPriSecDp2 { get; set; }
        public string ccdPriSecDp3 { get; set; }
        public string ccdPriSecDp4 { get; set; }
        public string ccdPriSecDp5 { get; set; }
        /// <summary>
        /// ccdAcctType is a single unnumbered member for the whole row, not one per bank slot.
        /// </summary>
        public string ccdAcctType { get; set; }
        public string ccdOptForUpi { get; set; }
        /// <summary>
        /// Bank slots 4 and 5 and depository slots 4 and 5 use the same member names as slots 2 and
        /// 3, with the digit changed.
        /// </summary>
        public string ccdBankName4 { get; set; }
        public string ccdBankAcctNo4 { get; set; }
        public string ccdBankName5 { get; set; }
        public string ccdBankAcctNo5 { get; set; }
        public string ccdDeposName4 { get; set; }
        public string ccdDeposId4 { get; set; }
        public string ccdBenAcctNo4 { get; set; }
        public string ccdDeposName5 { get; set; }
        public string ccdDeposId5 { get; set; }
        public string ccdBenAcctNo5 { get; set; }
        /// <summary>
        /// ccdNameDesc is the final member of the row.
        /// </summary>
        public string ccdNameDesc { get; set; }
    }
}
