/*
 * Turns the rows of a DataSet's first table into account-closure records and renders each one as a
 * text line whose layout depends on the chosen exchange. AccountCE does all of this in its
 * constructor. It fills Detail first and then UCCData, so both lists are ready once construction
 * returns. ACEVariable is a separate record holding account, exchange, segment and active-date
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Dravonix.Models.Masters.AccountClosureACE {
    public class AccountClosureExport {
        public string FirmID { get; set; }
        public string Segment { get; set; }
        public string ClientCode { get; set; }
        public string Status { get; set; }
        public DateTime? ClosureInitiateDate { get; set; }
        public string ExchnageID { get; set; }
        public string Remark { get; set; }
        public string Flag { get; set; }
    }
    public class ACEVariable {
        public string FIRM_ID { get; set; }
        public string ACCOUNTID { get; set; }
        public string NAME { get; set; }
        public string EX_ID { get; set; }
        public string SEG_ID { get; set; }
        public DateTime? ACTIVE_DATE { get; set; }
    }

    public class AccountCE {
        /// <summary>
        /// Holds one formatted line per Detail record, in the same order as the table rows.
        /// </summary>
        public List<string> UCCData = new List<string>();

        public List<string> UCCSuccess = new List<string>();

        public List<AccountClosureExport> Detail = new List<AccountClosureExport>();
        /// <summary>
        /// A null DataSet leaves Detail empty, so UCCData stays empty too. Any exception, including
        /// one from a null Status in NCDEX mode, is logged and then rethrown as a plain Exception
        /// that carries only the original message.
        /// </summary>
        public AccountCE(DataSet ds1,UCCExportParameters ucc) {
            try {
                if (ds1 != null) {
                    Detail = Utility.Util.ToListof<AccountClosureExport>(ds1.Tables[0]);
                }
                string Data = string.Empty;
                foreach(AccountClosureExport Branch in Detail) {
                    if (ucc.Exchange.Equals("BSE")) {
                        // For example, ClientCode A1 with Status C gives A1|C.
                        Data = string.Format("{0}|{1}", Branch.ClientCode,Branch.Status);
                    }
                    else if (ucc.Exchange.Equals("NSE")) {
                        Data = string.Format("{0}|{1}|{2}|{3}", Branch.Segment,Branch.ClientCode, Branch.Status,Branch.Remark);
                    }
                    else if (ucc.Exchange.Equals("NCDEX")) {
                        // For example, ClientCode A1, Remark X and Status R give A1,X,Y,R,E. Any
                        // other Status leaves the third field empty, as in A1,X,,C,E.
                        Data = string.Format("{0},{1},{2},{3},{4}", Branch.ClientCode, Branch.Remark, (Branch.Status.Equals("R") ? "Y" : string.Empty), Branch.Status, "E");
                    }
                    UCCData.Add(Data);
                }
            }
            catch (Exception ex) {
                Logger.Log(ex);
                throw new Exception(ex.Message);
            }
        }
    }

}
