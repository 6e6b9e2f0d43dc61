/*
 * Declares record shapes for NCDEX client data: one nominee's full details, a pair of error and
 * success counters, and a row of account, exchange, segment and active-date fields. None of these
 * types has behaviour. They only hold values that are set and read elsewhere.
 */
using System;
using System.CodeDom;
using System.ComponentModel.Design;
using System.Data.SqlTypes;

namespace Dravonix.Models.Masters.UCINCDXMaster {
    /// <summary>
    /// UCC[NCDX] Client Nominee Detail Model
    /// </summary>
    public class UCINCDXClientNomineeDetail {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string Type { get; set; }
        public string Relation { get; set; }
        public string Name { get; set; }
        public string FatherSpouse { get; set; }
        public string FatherPrefix { get; set; }
        public string FatherName { get; set; }
        public string MotherPrefix { get; set; }
        public string MotherName { get; set; }
        public string MaidenPrefix { get; set; }
        public string MaidenName { get; set; }
        /// <summary>
        /// The dates here are nullable, so DOB, AddProofDate and AddProofExpDate stay null when no
        /// value is given.
        /// </summary>
        public DateTime? DOB { get; set; }
        public string PANNo { get; set; }
        /// <summary>
        /// UID and SharePercentage are nullable doubles, so a missing value is null rather than
        /// zero.
        /// </summary>
        public double? UID { get; set; }
        public string Gender { get; set; }
        public string MaritalStatus { get; set; }
        public string ResidentialStatus { get; set; }
        public string Notionality { get; set; }
        public string Occupation { get; set; }
        public string OccupationOther { get; set; }
        public string IDProof { get; set; }
        public string IDProofRefNo { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string City { get; set; }
        public string Pincode { get; set; }
        public string District { get; set; }
        public string State { get; set; }
        public string StateOther { get; set; }
        public string Country { get; set; }
        public string AddProof { get; set; }
        public string AddProofOther { get; set; }
        public string AddProofRefNo { get; set; }
        public DateTime? AddProofDate { get; set; }
        public DateTime? AddProofExpDate { get; set; }
        public double? SharePercentage { get; set; }
        public string EmailID { get; set; }
        public string ISD { get; set; }
        public string MobileNo { get; set; }
        public string MinorInd { get; set; }
        /// <summary>
        /// SerialNo is a string, so any ordering by it sorts as text, putting 10 before 2.
        /// </summary>
        public string SerialNo { get; set; }
    }

    public class UCCNCDX {
        /// <summary>
        /// Both counters start at 0 on a new instance and change only where they are assigned.
        /// </summary>
        public int TotalError { get; set; }
        public int TotalSuccess { get; set; }
    }

    /// <summary>
    /// Has the same fields as ACEVariable, with each property starting as null.
    /// </summary>
    public class UCCNCDXVariable {
        public string FIRM_ID { get; set; }
        public string ACCOUNTID { get; set; }
        public string NAME { get; set; }
        public string EX_ID { get; set; }
        public string SEG_ID { get; set; }
        public DateTime? ACTIVE_DATE { get; set; }
    }
}
