/*
 * Tests of the bulk change screen of the PMS firm. Each test signs in through PmsScreen, selects
 * one tab of a fresh BulkChangeForm, fills that tab's editors through Field and calls SaveAction.
 * It then checks the message box texts that UiThread.Run collected and the stored data read back
 * through DB. SignIn has to come before any screen step, because it puts the firm, the software
 * type and the caches into the static G state. The class is in the "G" collection, so xUnit does
 * not run it in parallel with other classes of that collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Dravonix.Desktop;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Masters;
using Dravonix.Desktop.Repository;
using Dravonix.Desktop.Utilities;
using Dravonix.Models.Login;
using Dravonix.Models.Security;
using Xunit;
using static Orion.Tests.Forms;

namespace Orion.Tests
{
    /// <summary>Signs in to the PMS firm and runs screen steps on a UI thread, reading (and closing) the message boxes they show.</summary>
    static class PmsScreen
    {
        /// <summary>
        /// Sets the software type after sign-in and loads the caches last, when the firm and type
        /// are already held in G.
        /// </summary>
        public static void SignIn()
        {
            Session.SignIn("admin", "admin123", "PMS01");
            G.SoftwareType = "PMS";
            G.LoadCaches();
        }

        /// <summary>
        /// Passing false to UiThread.Run only reads and closes the boxes. The CAO tests pass true
        /// to answer Yes where a box asks.
        /// </summary>
        public static List<string> Run(Action steps)
        {
            return UiThread.Run(steps, false);
        }
    }

    // Bulk change: the pasted client codes of the chosen tab get the tab's values; unknown codes
    // are reported.
    [Collection("G")]
    public class BulkChangeTests
    {
        /// <summary>
        /// Each call builds, shows, fills and saves its own form and disposes it afterwards, so no
        /// state carries over from one call to the next. It returns the texts of the message boxes
        /// shown during the steps.
        /// </summary>
        static List<string> Apply(string page, Action<BulkChangeForm> fill)
        {
            return PmsScreen.Run(() =>
            {
                using (BulkChangeForm form = new BulkChangeForm())
                {
                    form.Show();
                    // The page name chosen by the caller decides which tab SaveAction works on.
                    // The tab is selected before fill runs.
                    Field<XtraTabControl>(form, "xtraTabControl1").SelectedTabPage = Field<XtraTabPage>(form, page);
                    fill(form);
                    // The save's outcome is seen only through the collected message texts and the
                    // records read afterwards.
                    form.SaveAction();
                }
            });
        }

        /// <summary>
        /// Four codes are pasted, one of them in lower case, and one does not exist. Three clients
        /// are changed and the unknown code is named in the same message after a line break.
        /// </summary>
        [Fact]
        public void NewRMIsAppliedToTheListedClientsAndAnUnknownCodeIsReported()
        {
            PmsScreen.SignIn();
            List<string> messages = Apply("xtraTabPage3", form =>
            {
                Field<HelpButtonEdit>(form, "RMCodeHelpButtonEdit").EditValue = "RM01";
                // One code per line, separated by CRLF.
                Field<MemoEdit>(form, "RMClientCodeMemoEdit").EditValue = "c0002\r\nC0003\r\nC0004\r\nXX999";
            });

            Assert.Contains("3 Record Affected." + Environment.NewLine + "Client Not Found: XX999", messages);
            // The lower-case c0002 must land on C0002. Single also requires each client to have
            // exactly one KYC row.
            Assert.All(new[] { "C0002", "C0003", "C0004" }, code => Assert.Equal("RM01", DB.GetAdvClientMasterDetail(code, "A").kycDetail.Single().RMCode));
        }

        [Fact]
        public void RiskCategoryIsAppliedToTheListedClientsAndShowsInTheClientMaster()
        {
            PmsScreen.SignIn();
            // Risk category "H" goes to two known codes plus one unknown code. The count in the
            // message is 2.
            List<string> messages = Apply("xtraTabPage5", form =>
            {
                Field<LookUpEdit>(form, "RiskCategoryLookUpEdit").EditValue = "H";
                Field<MemoEdit>(form, "RiskCategoryClientCodeMemoEdit").EditValue = "C0001\r\nC0003\r\nXX999";
            });

            Assert.Contains("2 Record Affected." + Environment.NewLine + "Client Not Found: XX999", messages);
            List<object> shown = new List<object>();
            // A second UI run opens the client master form for each code after the bulk save has
            // finished. The values are collected into shown and checked on the test thread.
            PmsScreen.Run(() =>
            {
                foreach (string code in new[] { "C0001", "C0003" })
                    using (PMClientMasterDetailForm form = new PMClientMasterDetailForm(code))
                        shown.Add(Field<OClientBrokOfficeDetail>(form, "oClientBrokOfficeDetail1").RiskCategory.EditValue);
            });
            Assert.Equal(new object[] { "H", "H" }, shown);
        }

        [Fact]
        public void InterestSlabIsMappedToTheListedClients()
        {
            PmsScreen.SignIn();
            List<string> messages = Apply("xtraTabPage6", form =>
            {
                Field<HelpButtonEdit>(form, "InterestSlabHelpButtonEdit").EditValue = "INT01";
                Field<DateEdit>(form, "InterestSlabStartDateEdit").EditValue = DateTime.Today;
                Field<MemoEdit>(form, "InterestSlabClientCodeMemoEdit").EditValue = "C0002\r\nC0004";
            });

            Assert.Contains("2 Record Affected.", messages);
            // Comparing whole arrays needs exactly these two mappings, in this order. No other
            // interest slab mapping may exist when this runs.
            Assert.Equal(new[] { "C0002 CLIENT INT01", "C0004 CLIENT INT01" }, DB.GetInterestSlabMapping().Select(xx => xx.AccountID + " " + xx.AccountType + " " + xx.SlabID).ToArray());
        }

        [Fact]
        public void NewBranchWithAnEmptySubBranchEmptiesTheSubBranch()
        {
            PmsScreen.SignIn();
            List<string> messages = Apply("xtraTabPage2", form =>
            {
                Field<HelpButtonEdit>(form, "BranchHelpButtonEdit").EditValue = "AHD";
                Field<MemoEdit>(form, "BranchClientCodeMemoEdit").EditValue = "C0003";
            });

            Assert.Contains("1 Record Affected.", messages);
            Dravonix.Models.Masters.ClientKYCMaster kyc = DB.GetClientData("C0003", "A");
            Assert.Equal("AHD", kyc.BranchID);
            // Only the branch is given and the sub-branch is left empty, so the stored SubBranchID
            // is expected to be null, not kept.
            Assert.Null(kyc.SubBranchID);
        }

        /// <summary>A tab refuses an untouched code box, a value its validator needs, and an empty slab or start date, and posts nothing.</summary>
        [Fact]
        public void EmptyValuesAreRefusedAndNothingIsPosted()
        {
            PmsScreen.SignIn();
            // Only the category is set and the code box is left untouched, so the save stops with
            // the client code prompt.
            Assert.Contains("Enter The Client Codes", Apply("xtraTabPage5", form => Field<LookUpEdit>(form, "RiskCategoryLookUpEdit").EditValue = "H"));

            List<string> messages = Apply("xtraTabPage1", form =>
            {
                Field<ComboBoxEdit>(form, "SegmentComboBoxEdit").EditValue = "CAP";
                Field<ODateEdit>(form, "StartDateEdit").EditValue = DateTime.Today;
                Field<MemoEdit>(form, "BrokerageClientCodeMemoEdit").EditValue = "C0001";
            });
            // The slab message is matched as a substring, since it can be part of a longer text.
            // The brokerage mapping check that follows shows the refusal posted nothing.
            Assert.Contains(messages, xx => xx.Contains("Slab ID Can't Be Empty"));
            Assert.Empty(DB.GetClientBrokMapping("ALL", "CAP", "C0001"));

            // The interest slab tab is refused twice, first with no slab and then with no start
            // date.
            Assert.Contains("Interest Slab Can't Be Empty", Apply("xtraTabPage6", form =>
            {
                Field<DateEdit>(form, "InterestSlabStartDateEdit").EditValue = DateTime.Today;
                Field<MemoEdit>(form, "InterestSlabClientCodeMemoEdit").EditValue = "C0001";
            }));
            Assert.Contains("Start Date Can't Be Empty", Apply("xtraTabPage6", form =>
            {
                Field<HelpButtonEdit>(form, "InterestSlabHelpButtonEdit").EditValue = "INT01";
                Field<MemoEdit>(form, "InterestSlabClientCodeMemoEdit").EditValue = "C0001";
            }));
            // Neither refused attempt left an interest slab mapping for C0001.
            Assert.DoesNotContain(DB.GetInterestSlabMapping(), xx => xx.AccountID == "C0001");
        }

        /// <summary>The introducer's decimals, round flag and option method come from the firm's fixes of the segment; CAP keeps option method "P".</summary>
        [Theory]
        [InlineData("CAP", null, "P", false)]
        [InlineData("FNO", "T", "SP", true)]
        [InlineData("CUR", null, null, true)]
        public void IntroducerSegmentTakesTheFirmsFixes(string segment, string roundFlag, string optionMethod, bool optionEnabled)
        {
            // Worked cases: CAP gives round flag null, option method "P" and the method box
            // disabled. FNO gives "T" and "SP", enabled. CUR leaves both null, enabled. The form
            // is never shown, so setting the segment editor alone is what fills the other two
            // editors.
            PmsScreen.SignIn();
            object round = null, option = null;
            bool enabled = false;
            PmsScreen.Run(() =>
            {
                using (BulkChangeForm form = new BulkChangeForm())
                {
                    Field<ComboBoxEdit>(form, "IntroSegmentComboBoxEdit").EditValue = segment;
                    round = Field<ComboBoxEdit>(form, "RoundFlagComboBoxEdit").EditValue;
                    option = Field<ComboBoxEdit>(form, "IntroOptionBrokMethodComboBoxEdit").EditValue;
                    enabled = Field<ComboBoxEdit>(form, "IntroOptionBrokMethodComboBoxEdit").Enabled;
                }
            });

            Assert.Equal(roundFlag, round);
            Assert.Equal(optionMethod, option);
            Assert.Equal(optionEnabled, enabled);
        }
    }
}
