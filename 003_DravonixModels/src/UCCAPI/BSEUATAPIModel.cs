/*
 * Declares the request shapes for a client-details submission: one BSEUATClientDetail per client,
 * carrying a flat set of text fields and a nested list of BSEUATDirectorDetail rows. Neither class
 * holds logic, so each value is sent exactly as the caller set it, and any field left unset stays
 * null. Both classes have their own CLIENTCODE property. A caller building director rows has to
 * copy the parent's code into each row, because nothing here keeps the two in step.
 */
using System.Collections.Generic;
using System.Web;

namespace Dravonix.Models.UCCAPI
{
    /// <summary>
    /// Request model: Client Details
    /// </summary>
    public class BSEUATClientDetail
    {
        /// <summary>
        /// Every property is a string, including dates, amounts, counts and flag-like values such
        /// as INCOME, DATEOFBIRTH, NUMBEROFDIRECTORS and ISACTIVE, so formatting and checking are
        /// up to whoever fills the object. No attribute renames any property, so a serializer that
        /// works by name emits these upper-case names as written.
        /// </summary>
        public string TRANSACTIONCODE { get; set; }
        public string CLIENTTYPE { get; set; }
        public string STATUS { get; set; }
        public string CATEGORY { get; set; }
        public string CLIENTCODE { get; set; }
        public string PANNO { get; set; }
        public string POLITICALEXPERSON { get; set; }
        public string ADDRESS1 { get; set; }
        public string PERMNEQUALCORP { get; set; }
        public string ADDRESS2 { get; set; }
        public string COUNTRY { get; set; }
        public string STATE { get; set; }
        public string CITY { get; set; }
        public string PINCODE { get; set; }
        public string TYPEOFSERVICE { get; set; }
        public string CONTACTDETAILS { get; set; }
        public string EMAIL { get; set; }
        public string MOBILENUMBER { get; set; }
        public string STDCODE { get; set; }
        public string PHONENO { get; set; }
        public string EQ_CPCODE { get; set; }
        public string EQCMID { get; set; }
        public string FNOCPCODE { get; set; }
        public string FNOCMID { get; set; }
        /// <summary>
        /// Depository data comes in numbered slots rather than a collection. Slots 1 to 3 start
        /// here, and slots 4 and 5 and the matching BENEFICIALOWNACNTNO and PRIMARYORSECONDARYDP
        /// fields are declared further down. A client with two depositories fills the properties
        /// ending in 1 and 2 and leaves the rest null.
        /// </summary>
        public string DEPOSITORYNAME1 { get; set; }
        public string DEMANTID1 { get; set; }
        public string DEPOSITORYPARTICIPANT1 { get; set; }
        public string DEPOSITORYNAME2 { get; set; }
        public string DEMANTID2 { get; set; }
        public string DEPOSITORYPARTICIPANT2 { get; set; }
        public string DEPOSITORYNAME3 { get; set; }
        public string DEMANTID3 { get; set; }
        public string DEPOSITORYPARTICIPANT3 { get; set; }
        /// <summary>
        /// Bank data follows the same numbered pattern. Slots 1 to 3 start here, while their
        /// BANKBRANCHIFSCCODE and PRIMARYORSECONDARYBANK fields and the complete slots 4 and 5 sit
        /// further down, so one bank's data is split across two places in the class.
        /// </summary>
        public string BANKNAME1 { get; set; }
        public string ACCOUNTNO1 { get; set; }
        public string BANKNAME2 { get; set; }
        public string ACCOUNTNO2 { get; set; }
        public string BANKNAME3 { get; set; }
        public string ACCOUNTNO3 { get; set; }
        public string CLIENTAGGREMENTDATE { get; set; }
        public string PROVIDEDETAILS { get; set; }
        public string INCOME { get; set; }
        public string INCOMEDATE { get; set; }
        public string NETWORTH { get; set; }
        public string NETWORTHDATE { get; set; }
        public string ISACTIVE { get; set; }
        public string UPDATEREASON { get; set; }
        public string FIRSTNAME { get; set; }
        public string MIDDLENAME { get; set; }
        public string LASTNAME { get; set; }
        public string AADHARCARDNO { get; set; }
        public string DATEOFBIRTH { get; set; }
        public string CLIENTNAME { get; set; }
        public string REGISTRATIONNO { get; set; }
        public string REGISTERINGAUTHORITY { get; set; }
        public string DATEOFREGISTRATION { get; set; }
        public string PLACEOFREGISTRATION { get; set; }
        public string WHETHERCORPORATE { get; set; }
        public string CINNO { get; set; }
        public string NUMBEROFDIRECTORS { get; set; }
        public string PARTNERS_KARTAUID { get; set; }
        public string PARTNERS_COPARCENERUID { get; set; }
        /// <summary>
        /// There are two fixed contact-person groups, each made of six parallel properties ending
        /// in 1 or 2; this model has no place for a third contact.
        /// </summary>
        public string CONTACTPERSONNAME1 { get; set; }
        public string CONTACTPERSONDESIGNATION1 { get; set; }
        public string CONTACTPERSONADDRESS1 { get; set; }
        public string CONTACTPERSONEMAIL1 { get; set; }
        public string CONTACTPERSONPAN1 { get; set; }
        public string CONTACTPERSONMOBILE1 { get; set; }
        public string CONTACTPERSONNAME2 { get; set; }
        public string CONTACTPERSONDESIGNATION2 { get; set; }
        public string CONTACTPERSONADDRESS2 { get; set; }
        public string CONTACTPERSONEMAIL2 { get; set; }
        public string CONTACTPERSONPAN2 { get; set; }
        public string CONTACTPERSONMOBILE2 { get; set; }
        public string SERVERIP { get; set; }
        public string BATUSER { get; set; }
        public string CASH { get; set; }
        public string EQUITY_DERIVATIVE { get; set; }
        public string SLB { get; set; }
        public string CURRENCY { get; set; }
        public string DEBT { get; set; }
        public string ISPOA { get; set; }
        public string POAFORFUND { get; set; }
        public string POAFORSECURITY { get; set; }
        public string DATEOFPOAFORFUND { get; set; }
        public string DATEOFPOAFORSECURITY { get; set; }
        /// <summary>
        /// The PER-prefixed fields form a second location set alongside COUNTRY, STATE, CITY and
        /// PINCODE above, and the two sets share no type.
        /// </summary>
        public string PERCOUNTRY { get; set; }
        public string PERSTATE { get; set; }
        public string PERCITY { get; set; }
        public string PERPINCODE { get; set; }
        public string CURRENCYCPCODE { get; set; }
        public string CURRENCYCMID { get; set; }
        public string ENROLLMENTNUMBER { get; set; }
        public string COMMDERIVATIVES { get; set; }
        public string OPTEDFORNOMINATION { get; set; }
        /// <summary>
        /// The CUST-prefixed fields form a separate block of name, address and contact values plus
        /// CUSTPANNO, filled independently of the client's own fields above.
        /// </summary>
        public string CUSTPANNO { get; set; }
        public string CUSTNAME { get; set; }
        public string CUSTADDRESS { get; set; }
        public string CUSTCOUNTRY { get; set; }
        public string CUSTSTATE { get; set; }
        public string CUSTCITY { get; set; }
        public string CUSTPINCODE { get; set; }
        public string CUSTMOBILENUMBER { get; set; }
        public string CUSTSTDCODE { get; set; }
        public string CUSTPHONENO { get; set; }
        public string CUSTEMAIL { get; set; }
        public string EGR { get; set; }
        
        public string BENEFICIALOWNACNTNO1 { get; set; }
        public string BENEFICIALOWNACNTNO2 { get; set; }
        public string BENEFICIALOWNACNTNO3 { get; set; }
        
        public string OPTED_FOR_UPI { get; set; }
        public string BANKBRANCHIFSCCODE1 { get; set; }
        public string PRIMARYORSECONDARYBANK1 { get; set; }
        public string BANKBRANCHIFSCCODE2 { get; set; }
        public string PRIMARYORSECONDARYBANK2 { get; set; }
        public string BANKBRANCHIFSCCODE3 { get; set; }
        public string PRIMARYORSECONDARYBANK3 { get; set; }
        public string BANKBRANCHIFSCCODE4 { get; set; }
        public string BANKNAME4 { get; set; }
        public string ACCOUNTNO4 { get; set; }
        public string PRIMARYORSECONDARYBANK4 { get; set; }
        public string BANKBRANCHIFSCCODE5 { get; set; }
        public string BANKNAME5 { get; set; }
        public string ACCOUNTNO5 { get; set; }
        public string PRIMARYORSECONDARYBANK5 { get; set; }
        public string PRIMARYORSECONDARYDP1 { get; set; }
        public string PRIMARYORSECONDARYDP2 { get; set; }
        public string PRIMARYORSECONDARYDP3 { get; set; }
        public string DEPOSITORYNAME4 { get; set; }
        public string DEMANTID4 { get; set; }
        public string BENEFICIALOWNACNTNO4 { get; set; }
        public string PRIMARYORSECONDARYDP4 { get; set; }
        public string DEPOSITORYNAME5 { get; set; }
        public string DEMANTID5 { get; set; }
        public string BENEFICIALOWNACNTNO5 { get; set; }
        public string PRIMARYORSECONDARYDP5 { get; set; }
        public string CLIENTNAMEDESCRIPTION { get; set; }




        /// <summary>
        /// Holds the director rows as a nested list that is null unless assigned. Nothing ties its
        /// length to NUMBEROFDIRECTORS, which is a separate string, so for three rows the caller
        /// must also set that field to "3".
        /// </summary>
        public List<BSEUATDirectorDetail> DIRECTORDETAILS { get; set; }
    }

    /// <summary>
    /// Request Model: Director details 
    /// </summary>
    public class BSEUATDirectorDetail
    {
        /// <summary>
        /// Each director row carries its own OPERATIONFLAG and CLIENTCODE as plain strings, so
        /// every row in DIRECTORDETAILS needs them set individually. This class does not fix which
        /// values the flag may take.
        /// </summary>
        public string OPERATIONFLAG { get; set; }
        public string CLIENTCODE { get; set; }
        public string NAMEOFDIRECTOR { get; set; }
        public string DIN { get; set; }
        public string WHETHERFOREIGNRESIDENT { get; set; }
        public string PANNO { get; set; }
        public string DIRDESIGNATION { get; set; }
        public string DIRALLOWTOTRADE { get; set; }
        public string DIRADDRESS { get; set; }
        public string DIREMAILID { get; set; }
        public string DIRAADHARCARDNO { get; set; }
        public string DIRENROLLMENTNO { get; set; }
        public string DIRMOBILENO { get; set; }
    }
}
