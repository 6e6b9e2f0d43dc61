/*
 * Flat record for one client entry in the UCCAPI namespace, holding every value as a public string
 * auto-property with no constructor, attributes or logic. A new instance has every member null, so
 * anything a caller does not set stays null rather than empty. Several groups repeat with a
 * numeric suffix: the bank and depository slots go up to 3, and the Dir slots go up to 20, with
 * the first bank and depository slot carrying no digit. NSEUATAPIDetailNew in the same namespace
 * holds a related row with a different member set.
 */
using System.Xml.Serialization;

namespace Dravonix.Models.UCCAPI
{
    /// <summary>
    /// No serialization attributes are applied, so a serializer that maps by member name uses these
    /// exact names, including the lower-case ccd prefix; renaming a property changes the field name
    /// it emits.
    /// </summary>
    public class NSEUATAPIDetail
    {
        /// <summary>
        /// ccdMemCd, ccdCd, ccdName and ccdCategory lead the record; this type imposes no length,
        /// format or required check on them or on any other member.
        /// </summary>
        public string ccdMemCd { get; set; }
        public string ccdCd { get; set; }
        public string ccdName { get; set; }
        public string ccdCategory { get; set; }
        public string ccdTelNo { get; set; }
        /// <summary>
        /// ccdAgrDt is a date kept as text and is never parsed here, so it is carried exactly as
        /// assigned; the same holds for ccdDtReg, ccdDob, ccdIssDtProof, ccdBusComDt and the
        /// as-date members further down.
        /// </summary>
        public string ccdAgrDt { get; set; }
        public string ccdPanNo { get; set; }
        /// <summary>
        /// ccdBankName, ccdBankAcctTyp, ccdBankAcctNo and ccdBankBrAdd form the unnumbered bank
        /// slot 1. Slots 2 and 3 use ccdBankName2, ccdBankBrName2, ccdBankAcctNo2 and
        /// ccdBankAcctTyp2 and the matching members ending in 3, so slot 1 has a branch address
        /// where the other slots have a branch name.
        /// </summary>
        public string ccdBankName { get; set; }
        public string ccdBankAcctTyp { get; set; }
        public string ccdBankAcctNo { get; set; }
        /// <summary>
        /// ccdDeposName, ccdBenAcctNo and ccdDeposId, declared a few lines apart, are depository
        /// slot 1; ccdDeposName2, ccdDeposId2, ccdBenAcctNo2 and the members ending in 3 follow the
        /// bank slots further down.
        /// </summary>
        public string ccdDeposName { get; set; }
        public string ccdBenAcctNo { get; set; }
        public string ccdRegNo { get; set; }
        public string ccdRegAuth { get; set; }
        public string ccdPlcReg { get; set; }
        public string ccdDtReg { get; set; }
        public string ccdSegInd { get; set; }
        public string ccdDob { get; set; }
        public string ccdBankBrAdd { get; set; }
        public string ccdDeposId { get; set; }
        /// <summary>
        /// The ccdAdd* lines, city, state and country with ccdPinCode form one address block; a
        /// parallel ccdPermAdd* block ending in ccdPermPin appears later beside ccdPermantAddFlg.
        /// </summary>
        public string ccdAddLine1 { get; set; }
        public string ccdAddLine2 { get; set; }
        public string ccdAddLine3 { get; set; }
        public string ccdAddCity { get; set; }
        public string ccdAddState { get; set; }
        public string ccdAddCountry { get; set; }
        public string ccdPinCode { get; set; }
        /// <summary>
        /// Phone numbers are split into parts: ccdTelIsd and ccdTelStd are held apart from ccdTelNo
        /// near the top, ccdMobile stands alone, and the office number repeats the split as
        /// ccdOffcIsd, ccdOffcStd and ccdTelOffice.
        /// </summary>
        public string ccdTelIsd { get; set; }
        public string ccdTelStd { get; set; }
        public string ccdMobile { get; set; }
        public string ccdEmail { get; set; }
        public string ccdProofType { get; set; }
        public string ccdProofNo { get; set; }
        public string ccdIssPlcProof { get; set; }
        public string ccdIssDtProof { get; set; }
        /// <summary>
        /// Dir slots 1 to 3 are declared member kind by member kind (all three Name members, then
        /// Desig, Pan, Add, TelNo and Email), while slots 4 to 20 are declared slot by slot. Every
        /// slot n has the same eight members: Name, Desig, Pan, Add, TelNo, Email, DinCntrctPerson
        /// and UidCntrctPerson with suffix n, so the 20 slots account for 160 properties.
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
        /// <summary>
        /// ccdCltStatus and ccdCltStatusReason are independent strings, so this type does not tie a
        /// reason to any particular status value.
        /// </summary>
        public string ccdCltStatus { get; set; }
        public string ccdCltStatusReason { get; set; }
        public string ccdGender { get; set; }
        public string ccdGuardianName { get; set; }
        public string ccdMaritlStatus { get; set; }
        public string ccdNationality { get; set; }
        /// <summary>
        /// ccdPermantAddFlg is not linked to the ccdPermAdd* members that follow; setting one
        /// leaves the others exactly as assigned.
        /// </summary>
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
        /// Bank slots 2 and 3 each carry four members: name, branch name, account number and
        /// account type.
        /// </summary>
        public string ccdBankName2 { get; set; }
        public string ccdBankBrName2 { get; set; }
        public string ccdBankAcctNo2 { get; set; }
        public string ccdBankAcctTyp2 { get; set; }
        public string ccdBankName3 { get; set; }
        public string ccdBankBrName3 { get; set; }
        public string ccdBankAcctNo3 { get; set; }
        public string ccdBankAcctTyp3 { get; set; }
        /// <summary>
        /// Depository slots 2 and 3 repeat the slot 1 trio with the digit appended to every member
        /// name.
        /// </summary>
        public string ccdDeposName2 { get; set; }
        public string ccdDeposId2 { get; set; }
        public string ccdBenAcctNo2 { get; set; }
        public string ccdDeposName3 { get; set; }
        public string ccdDeposId3 { get; set; }
        public string ccdBenAcctNo3 { get; set; }
        /// <summary>
        /// ccdGrosAnnlRnge and ccdNetWorth are strings like everything else, each paired with an
        /// as-date string; no numeric conversion or range check happens here.
        /// </summary>
        public string ccdGrosAnnlRnge { get; set; }
        public string ccdGrosAnnlAsdate { get; set; }
        public string ccdNetWorth { get; set; }
        public string ccdNetWorthAsdate { get; set; }
        public string ccdPep { get; set; }
        public string ccdPoi { get; set; }
        public string ccdOccupation { get; set; }
        public string ccdOccupationDtls { get; set; }
        public string ccdBusComDt { get; set; }
        /// <summary>
        /// ccdCpCd is declared apart from the ccdCpName to ccdCpAddPin block near the end of the
        /// class.
        /// </summary>
        public string ccdCpCd { get; set; }
        public string ccdClntTyp { get; set; }
        /// <summary>
        /// DinCntrctPerson and UidCntrctPerson for Dir slots 1 to 3 are declared here; from slot 4
        /// onward these two members sit inside each slot's own block.
        /// </summary>
        public string ccdDinCntrctPerson1 { get; set; }
        public string ccdUidCntrctPerson1 { get; set; }
        public string ccdDinCntrctPerson2 { get; set; }
        public string ccdUidCntrctPerson2 { get; set; }
        public string ccdDinCntrctPerson3 { get; set; }
        public string ccdUidCntrctPerson3 { get; set; }
        /// <summary>
        /// Dir slot 4 begins the per-slot layout that repeats unchanged through slot 20: Name,
        /// Desig, Pan, Add, TelNo, DinCntrctPerson, UidCntrctPerson, Email. The type offers no
        /// indexer or collection over the slots, so each value is reached through its own property;
        /// adding a slot means adding eight properties in this order.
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
        /// Dir slots 6 to 20 exist only in this type; NSEUATAPIDetailNew stops at slot 5.
        /// </summary>
        public string ccdDir6Name { get; set; }
        public string ccdDir6Desig { get; set; }
        public string ccdDir6Pan { get; set; }
        public string ccdDir6Add { get; set; }
        public string ccdDir6TelNo { get; set; }
        public string ccdDinCntrctPerson6 { get; set; }
        public string ccdUidCntrctPerson6 { get; set; }
        public string ccdDir6Email { get; set; }
        public string ccdDir7Name { get; set; }
        public string ccdDir7Desig { get; set; }
        public string ccdDir7Pan { get; set; }
        public string ccdDir7Add { get; set; }
        public string ccdDir7TelNo { get; set; }
        public string ccdDinCntrctPerson7 { get; set; }
        public string ccdUidCntrctPerson7 { get; set; }
        public string ccdDir7Email { get; set; }
        public string ccdDir8Name { get; set; }
        public string ccdDir8Desig { get; set; }
        public string ccdDir8Pan { get; set; }
        public string ccdDir8Add { get; set; }
        public string ccdDir8TelNo { get; set; }
        public string ccdDinCntrctPerson8 { get; set; }
        public string ccdUidCntrctPerson8 { get; set; }
        public string ccdDir8Email { get; set; }
        public string ccdDir9Name { get; set; }
        public string ccdDir9Desig { get; set; }
        public string ccdDir9Pan { get; set; }
        public string ccdDir9Add { get; set; }
        public string ccdDir9TelNo { get; set; }
        public string ccdDinCntrctPerson9 { get; set; }
        public string ccdUidCntrctPerson9 { get; set; }
        public string ccdDir9Email { get; set; }
        public string ccdDir10Name { get; set; }
        public string ccdDir10Desig { get; set; }
        public string ccdDir10Pan { get; set; }
        public string ccdDir10Add { get; set; }
        public string ccdDir10TelNo { get; set; }
        public string ccdDinCntrctPerson10 { get; set; }
        public string ccdUidCntrctPerson10 { get; set; }
        public string ccdDir10Email { get; set; }
        public string ccdDir11Name { get; set; }
        public string ccdDir11Desig { get; set; }
        public string ccdDir11Pan { get; set; }
        public string ccdDir11Add { get; set; }
        public string ccdDir11TelNo { get; set; }
        public string ccdDinCntrctPerson11 { get; set; }
        public string ccdUidCntrctPerson11 { get; set; }
        public string ccdDir11Email { get; set; }
        public string ccdDir12Name { get; set; }
        public string ccdDir12Desig { get; set; }
        public string ccdDir12Pan { get; set; }
        public string ccdDir12Add { get; set; }
        public string ccdDir12TelNo { get; set; }
        public string ccdDinCntrctPerson12 { get; set; }
        public string ccdUidCntrctPerson12 { get; set; }
        public string ccdDir12Email { get; set; }
        public string ccdDir13Name { get; set; }
        public string ccdDir13Desig { get; set; }
        public string ccdDir13Pan { get; set; }
        public string ccdDir13Add { get; set; }
        public string ccdDir13TelNo { get; set; }
        public string ccdDinCntrctPerson13 { get; set; }
        public string ccdUidCntrctPerson13 { get; set; }
        public string ccdDir13Email { get; set; }
        public string ccdDir14Name { get; set; }
        public string ccdDir14Desig { get; set; }
        public string ccdDir14Pan { get; set; }
        public string ccdDir14Add { get; set; }
        public string ccdDir14TelNo { get; set; }
        public string ccdDinCntrctPerson14 { get; set; }
        public string ccdUidCntrctPerson14 { get; set; }
        public string ccdDir14Email { get; set; }
        public string ccdDir15Name { get; set; }
        public string ccdDir15Desig { get; set; }
        public string ccdDir15Pan { get; set; }
        public string ccdDir15Add { get; set; }
        public string ccdDir15TelNo { get; set; }
        public string ccdDinCntrctPerson15 { get; set; }
        public string ccdUidCntrctPerson15 { get; set; }
        public string ccdDir15Email { get; set; }
        public string ccdDir16Name { get; set; }
        public string ccdDir16Desig { get; set; }
        public string ccdDir16Pan { get; set; }
        public string ccdDir16Add { get; set; }
        public string ccdDir16TelNo { get; set; }
        public string ccdDinCntrctPerson16 { get; set; }
        public string ccdUidCntrctPerson16 { get; set; }
        public string ccdDir16Email { get; set; }
        public string ccdDir17Name { get; set; }
        public string ccdDir17Desig { get; set; }
        public string ccdDir17Pan { get; set; }
        public string ccdDir17Add { get; set; }
        public string ccdDir17TelNo { get; set; }
        public string ccdDinCntrctPerson17 { get; set; }
        public string ccdUidCntrctPerson17 { get; set; }
        public string ccdDir17Email { get; set; }
        public string ccdDir18Name { get; set; }
        public string ccdDir18Desig { get; set; }
        public string ccdDir18Pan { get; set; }
        public string ccdDir18Add { get; set; }
        public string ccdDir18TelNo { get; set; }
        public string ccdDinCntrctPerson18 { get; set; }
        public string ccdUidCntrctPerson18 { get; set; }
        public string ccdDir18Email { get; set; }
        public string ccdDir19Name { get; set; }
        public string ccdDir19Desig { get; set; }
        public string ccdDir19Pan { get; set; }
        public string ccdDir19Add { get; set; }
        public string ccdDir19TelNo { get; set; }
        public string ccdDinCntrctPerson19 { get; set; }
        public string ccdUidCntrctPerson19 { get; set; }
        public string ccdDir19Email { get; set; }
        /// <summary>
        /// Slot 20 is the last Dir slot, so this type has no place for a 21st entry.
        /// </summary>
        public string ccdDir20Name { get; set; }
        public string ccdDir20Desig { get; set; }
        public string ccdDir20Pan { get; set; }
        public string ccdDir20Add { get; set; }
        public string ccdDir20TelNo { get; set; }
        public string ccdDinCntrctPerson20 { get; set; }
        public string ccdUidCntrctPerson20 { get; set; }
        public string ccdDir20Email { get; set; }
        /// <summary>
        /// ccdNationalityOth, ccdPermAddStateOth and ccdAddStateOth, like ccdCpAddStateOth below,
        /// sit beside members of the same base name declared earlier; the type keeps both values
        /// and does not choose between them.
        /// </summary>
        public string ccdNationalityOth { get; set; }
        public string ccdPermAddStateOth { get; set; }
        public string ccdAddStateOth { get; set; }
        public string ccdPoaFunds { get; set; }
        public string ccdPoaSecurities { get; set; }
        /// <summary>
        /// The ccdCp* block is one more contact and address set: name, Pan and email, a phone split
        /// into Std, Isd and Tel, a mobile number, a single ccdCpAdd line instead of three, then
        /// city, state with its Oth companion, country and pin.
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
        /// <summary>
        /// ccdNomFlag is the last member here.
        /// </summary>
        public string ccdNomFlag { get; set; }


    }
}
