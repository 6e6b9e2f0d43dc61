/*
 * Drives the NSDL inter-depository slip screens through maker entry, checker verification and POA
 * file import, then reads the stored slip rows back through DB to see who made and checked each
 * instruction. Each test signs in first, because G holds one session for the whole process. Screen
 * work runs inside Run, so the message boxes it raises come back as strings the tests assert on.
 * KeySlip fills the grid the same way in both modes, so one call with "E" under one user and again
 * with "V" under another stands for maker then checker. Slip reads what was stored, independent of
 * any form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Desktop;
using Dravonix.Desktop.DISPunching;
using Dravonix.Desktop.Repository;
using Dravonix.Models.DISPunching;
using Dravonix.Models.Login;
using Dravonix.Models.Security;
using Xunit;
using static Orion.Tests.Forms;

namespace Orion.Tests
{
    // NSDL DIS punching: a slip is keyed by one user (maker) and keyed again by another (checker);
    // POA slips can also come from an imported file.
    [Collection("G")]
    public class DISTests
    {
        static void SignIn(string user, string password)
        {
            // Session.SignIn puts the token, user, firm and year into G. The DIS screens also need
            // the software type, which is set here before the caches are loaded.
            Session.SignIn(user, password, "NSDL01");
            G.SoftwareType = "NSDL";
            G.LoadCaches();
        }

        /// <summary>Runs the steps on a UI thread; the message boxes they show are read and closed.</summary>
        static List<string> Run(Action steps)
        {
            // The returned texts are matched exactly by the tests, for example "2 Record
            // Affected." after a two-row save.
            return UiThread.Run(steps, false);
        }

        /// <summary>
        /// Opens the slip in the mode, sets two instructions of gift (reason 2) to 30000001 at
        /// IN300476 with the given second quantity, and saves. The first row is the slip's row
        /// in entry mode and a new row in verification mode.
        /// </summary>
        static bool KeySlip(string mode, string disNo, double secondQuantity, string firstDPID = "IN300476")
        {
            // The form is opened for one slip, given by its mode ("E" in the entry calls, "V" in
            // the verification calls), the prefix "ID" and the DIS number. The using block
            // disposes the screen before Run returns.
            using (NSDLInterDPForm form = new NSDLInterDPForm(mode, "ID", disNo))
            {
                // Controls are reached by their designer field names through Forms.Field, so
                // renaming one in the designer makes this lookup fail.
                GridView view = Field<GridView>(form, "gridView1");
                // The instruction count is 2, matching the two grid rows keyed below.
                Field<TextEdit>(form, "NoOfInstructionTextEdit").EditValue = "2";
                Field<LookUpEdit>(form, "TradeReasonLookUpEdit").EditValue = "2";
                // A row is added only when the grid is empty, so the cells set next can always use
                // handle 0.
                if (view.RowCount == 0)
                    view.AddNewRow();
                view.FocusedRowHandle = 0;
                view.SetRowCellValue(0, "ToAccountID", "30000001");
                view.SetRowCellValue(0, "ToDPID", firstDPID);
                view.SetRowCellValue(0, "ISIN", "INE040A01034");
                view.SetRowCellValue(0, "Quantity", 10);
                // A false result here is the only way KeySlip returns false. That happens when the
                // row is refused, as with the seven-character DP ID in the rules test, and nothing
                // is saved in that case.
                if (!view.UpdateCurrentRow())
                    return false;
                // The second row's result is not checked. Its quantity is the value the mismatch
                // test changes, from 20 by the maker to 25 by the checker.
                view.AddNewRow();
                view.SetRowCellValue(1, "ToAccountID", "30000001");
                view.SetRowCellValue(1, "ToDPID", "IN300476");
                view.SetRowCellValue(1, "ISIN", "INE002A01018");
                view.SetRowCellValue(1, "Quantity", secondQuantity);
                view.UpdateCurrentRow();
                // The save's outcome is seen only through the messages Run captures, such as "2
                // Record Affected." for the two rows.
                form.SaveAction();
                return true;
            }
        }

        /// <summary>
        /// Type "INTDP" reads slips keyed on the screen and "INTDPPOA" reads imported ones. Each
        /// returned detail is one instruction row.
        /// </summary>
        static List<NSDLDISDetail> Slip(string type, string prefix, string disNo)
        {
            return DB.GetDISDetail(string.Empty, type, prefix, disNo);
        }

        [Fact]
        public void InterDPSlipIsEnteredThenVerifiedByAnotherUser()
        {
            // Maker and checker are different users, so the session is switched between the two
            // KeySlip calls. The checker re-keys the same values so nothing differs.
            SignIn("admin", "admin123");
            List<string> entry = Run(() => KeySlip("E", "1001", 20));
            SignIn("checker", "checker123");
            List<string> check = Run(() => KeySlip("V", "1001", 20));

            List<NSDLDISDetail> rows = Slip("INTDP", "ID", "1001");
            Assert.Contains("2 Record Affected.", entry);
            Assert.Contains("2 Record Affected.", check);
            // Both instruction rows carry the same maker, checker and flag, so each assertion
            // expects two equal values.
            Assert.Equal(new[] { "admin", "admin" }, rows.Select(xx => xx.Maker));
            Assert.Equal(new[] { "checker", "checker" }, rows.Select(xx => xx.Checker));
            Assert.Equal(new[] { "Y", "Y" }, rows.Select(xx => xx.WithOutConsiderationFlag));
        }

        [Fact]
        public void InterDPSlipRulesRefuseShortDPIDOwnVerificationAndMismatch()
        {
            SignIn("admin", "admin123");
            bool shortDPID = true;
            // shortDPID starts true, so the later Assert.False passes only if KeySlip ran and
            // returned false.
            List<string> refused = Run(() => shortDPID = KeySlip("E", "1002", 20, "IN30047"));
            // Keyed again with a proper DP ID, so slip 1002 exists for the verification steps.
            Run(() => KeySlip("E", "1002", 20));
            // The maker verifying their own slip is refused with "Same User Can't Verify The
            // Entry".
            List<string> own = Run(() => KeySlip("V", "1002", 20));

            SignIn("checker", "checker123");
            // The path as the form builds it (MONO_IOMAP=all maps its backslash).
            string errorFile = G.AppPath + "ErrorFiles" + @"\" + string.Format("ErrorFile_{0:ddMMyyyy}.txt", DateTime.Now.Date);
            if (File.Exists(errorFile))
                File.Delete(errorFile);
            // The checker keys 25 where the maker keyed 20. The mismatch is read from the error
            // file, not from the captured messages.
            Run(() => KeySlip("V", "1002", 25));
            string mismatch = File.Exists(errorFile) ? File.ReadAllText(errorFile) : null;

            Assert.False(shortDPID);
            Assert.Contains("DP ID Should Be of 8 Charater's", refused);
            Assert.Contains("Same User Can't Verify The Entry", own);
            Assert.Contains("Maker Quantity is Different From Checker Quantity , Checker = 25 And Maker = 20", mismatch);
            // After the short DP ID, the own verification and the mismatch, no row of slip 1002
            // has a checker.
            Assert.All(Slip("INTDP", "ID", "1002"), xx => Assert.Null(xx.Checker));
        }

        [Fact]
        public void POAFileIsImportedAndLogged()
        {
            SignIn("admin", "admin123");
            // A unique name keeps parallel or repeated runs from sharing a file.
            string file = Path.Combine(Path.GetTempPath(), "dis-import-" + Guid.NewGuid().ToString("N") + ".csv");
            // Slip 2001 has two valid lines. Slip 2002 has one valid line and one with a
            // seven-character DP ID.
            File.WriteAllLines(file, new[]
            {
                "Prefix,DISNo,FromAccountID,ToDPID,ToAccountID,ISIN,Quantity",
                "IP,2001,10000001,IN300476,30000001,INE040A01034,5",
                "IP,2001,10000001,IN300476,30000001,INE002A01018,7",
                "IP,2002,10000001,IN300476,30000001,INE002A01018,3",
                "IP,2002,10000001,IN30047,30000001,INE040A01034,5"
            });
            ProcessLog log = null;
            List<string> messages = Run(() =>
            {
                using (NSDLPOAInterDPForm form = new NSDLPOAInterDPForm())
                {
                    Field<TextEdit>(form, "FilePathTextEdit").EditValue = file;
                    form.ImportAction();
                    // "resp" is the form's field holding the import response. ProcessLog turns its
                    // table into one status per file line, in file order.
                    log = new ProcessLog(Field<object>(form, "resp"));
                }
            });
            // The file is deleted once the form has finished with it inside Run.
            File.Delete(file);

            Assert.Contains("Request Not Successfull.Check Log for Detail", messages);
            // The good line of slip 2002 is logged as not imported, as its slip is refused.
            Assert.Equal(new[] { "OK", "OK", "SKIPPED", "ERROR" }, log.Status);
            // Quantity is nullable, so a missing value would read as 0 here.
            Assert.Equal(new[] { 5d, 7d }, Slip("INTDPPOA", "IP", "2001").Select(xx => xx.Quantity ?? 0));
            // Single requires exactly one stored row for slip 2002, and that row has no maker.
            Assert.Null(Slip("INTDPPOA", "IP", "2002").Single().Maker);
        }

        [Fact]
        public void SlipWithoutLastTradingDateIsShown()
        {
            SignIn("admin", "admin123");
            string name = null, dormant = null;
            object lastTrading = "?";
            Run(() =>
            {
                using (NSDLInterDPForm form = new NSDLInterDPForm())
                {
                    // Only the account, name and a null last trading date are given. The test
                    // checks how the form fills the name, date and dormant controls from that.
                    form.ObjectToCOntrol(new NSDLDISDetail { AccountID = "10000001", AccountName = "Rahul Sharma", LastTradingDate = null });
                    name = Field<TextEdit>(form, "NameTextEdit").EditValue as string;
                    // lastTrading starts as "?", so a null afterwards shows the date edit was
                    // actually read and empty.
                    lastTrading = Field<DateEdit>(form, "LastTradingDateEdit").EditValue;
                    dormant = Field<CheckEdit>(form, "DormantCheckEdit").EditValue as string;
                }
            });

            Assert.Equal("Rahul Sharma", name);
            Assert.Null(lastTrading);
            // With no last trading date the dormant box holds "N".
            Assert.Equal("N", dormant);
        }

        [Fact]
        public void POASlipWithEmptyExecutionDateIsRefusedAgainstAPayoutDate()
        {
            SignIn("admin", "admin123");
            // passed starts true, so Assert.False proves DateChecking ran and refused.
            bool passed = true;
            List<string> messages = Run(() =>
            {
                using (NSDLPOAInterDPForm form = new NSDLPOAInterDPForm())
                {
                    Field<DateEdit>(form, "ExecutionDateEdit").EditValue = null;
                    // With the execution date cleared, DateChecking returns false and shows
                    // exactly one message, which the test matches in full.
                    passed = form.DateChecking(new DateTime(2026, 12, 14));
                }
            });

            Assert.False(passed);
            Assert.Equal(new[] { "Can't Perform Punching Because Execution Date Is Empty" }, messages);
        }

        /// <summary>
        /// Assert.IsType fails the test unless resp is a ProcessResponse. Status is then the
        /// "Status" column of its table, row by row.
        /// </summary>
        class ProcessLog
        {
            public ProcessLog(object resp)
            {
                var res = Assert.IsType<Dravonix.Models.Import.ProcessResponse>(resp);
                Status = res.tbl.Rows.Cast<System.Data.DataRow>().Select(xx => xx["Status"].ToString()).ToArray();
            }

            public string[] Status { get; }
        }
    }
}
