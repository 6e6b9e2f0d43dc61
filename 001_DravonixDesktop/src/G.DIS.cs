using System;
using System.Data;
using System.Linq;
using Dravonix.Desktop.Repository;
using Dravonix.Models.Import;
using Dravonix.Models.Reports.Financial;
using Dravonix.Utility;

namespace Dravonix.Desktop
{
    /// <summary>
    /// The DIS punching helpers of G: dormant check, financial balance of a depository account and
    /// the log of a DIS import.
    /// </summary>
    public static partial class G
    {
        /// <summary>
        /// Months without a trade after which an account counts as dormant.
        /// </summary>
        const int DormantMonths = 6;

        /// <summary>
        /// "Y" when the last trading date lies more than DormantMonths before today, else "N"
        /// (also when there is no last trading date).
        /// </summary>
        public static string DormateChecking(DateTime? LastTradingDate)
        {
            if (LastTradingDate == null)
                return "N";
            return LastTradingDate.Value.Date < DateTime.Now.Date.AddMonths(-DormantMonths) ? "Y" : "N";
        }

        /// <summary>
        /// The financial balance of a depository account ("NSDL" or "CDSL") as on today; null when
        /// the account has none.
        /// </summary>
        public static double? FinancialBalance(string AccountID, string Depository)
        {
            if (string.IsNullOrEmpty(AccountID))
                return null;
            if (Depository == "CDSL")
            {
                var cdsl = DB.GetCDSLFinancialBalance(new CDSLFinancialBalanceRequest() { FirmID = FirmID, AccountID = AccountID, AsOnDate = DateTime.Now.Date });
                return cdsl == null || cdsl.Count == 0 ? null : cdsl.First().FinancialBalance;
            }
            var nsdl = DB.GetNSDLFinancialBalance(new NSDLFinancialBalanceRequest() { FirmID = FirmID, AccountID = AccountID, AsOnDate = DateTime.Now.Date });
            return nsdl == null || nsdl.Count == 0 ? null : nsdl.First().FinancialBalance;
        }

        /// <summary>
        /// Writes the reply of a DIS import to the log: the status and each row of its log table,
        /// or the error text when the import was refused.
        /// </summary>
        public static void DISLogger(object Response)
        {
            ProcessResponse res = Response as ProcessResponse;
            if (res == null)
            {
                Logger.Log("DIS Import : " + Util.ToOrionString(Response));
                return;
            }
            Logger.Log("DIS Import : " + res.status);
            if (res.tbl == null)
                return;
            foreach (DataRow row in res.tbl.Rows)
            {
                Logger.Log("DIS Import : " + string.Join(", ", res.tbl.Columns.Cast<DataColumn>().Select(c => c.ColumnName + " = " + Util.ToOrionString(row[c]))));
            }
        }
    }
}
