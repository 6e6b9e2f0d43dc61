/*
 * Carries one account's master data for a CTCL export: identity, date of birth, one string per
 * exchange and segment pair, address and contact details, and bank details. A Response, IUFlag,
 * GroupCode and ODINLoginType travel with each record. Everything except DOB is a string, so codes
 * and numbers keep their exact text.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CTCLMasterData
    {
        public string FirmID { get; set; }

        public string Token { get; set; }

        public string AccountID { get; set; }

        public string Name { get; set; }

        public string PANNo { get; set; }

        public Nullable<DateTime> DOB { get; set; }

        /// <summary>
        /// The suffixes CAP, FNO, CUR, COM, SLB and MF repeat for the NSE, BSE and MSE prefixes,
        /// followed by single COM members for MCX, NCDEX and ICEX. There is no collection, so
        /// adding a pair means adding a property.
        /// </summary>
        public string NSECAP { get; set; }

        public string NSEFNO { get; set; }

        public string NSECUR { get; set; }

        public string NSECOM { get; set; }

        public string NSESLB { get; set; }

        public string NSEMF { get; set; }

        public string BSECAP { get; set; }

        public string BSEFNO { get; set; }

        public string BSECUR { get; set; }

        public string BSECOM { get; set; }

        public string BSESLB { get; set; }

        public string BSEMF { get; set; }

        public string MSECAP { get; set; }

        public string MSEFNO { get; set; }

        public string MSECUR { get; set; }

        public string MSECOM { get; set; }

        public string MSESLB { get; set; }

        public string MSEMF { get; set; }

        public string MCXCOM { get; set; }

        public string NCDEXCOM { get; set; }

        public string ICEXCOM { get; set; }

        /// <summary>
        /// ODINActiveSegment is a separate string, and nothing in this class derives it from the
        /// per-pair members above.
        /// </summary>
        public string ODINActiveSegment { get; set; }

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string Address3 { get; set; }

        public string City { get; set; }

        public string PINCode { get; set; }

        public string Phone { get; set; }

        public string Mobile { get; set; }

        public string Email { get; set; }

        public string BankAccountType { get; set; }

        public string BankAcNo { get; set; }

        public string BankIFSC { get; set; }

        public string BankMICR { get; set; }

        public string BankCity { get; set; }

        public string BankShortCode { get; set; }
        /// <summary>
        /// Response, IUFlag, GroupCode and ODINLoginType have no defaults, so each stays null
        /// unless a caller sets it.
        /// </summary>
        public string Response { get; set; }
        public string IUFlag { get; set; }
        public string GroupCode { get; set; }
        public string ODINLoginType { get; set; }
    }
}
