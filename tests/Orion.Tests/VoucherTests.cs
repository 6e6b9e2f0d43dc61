using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Desktop;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Financial;
using Dravonix.Desktop.Repository;
using Dravonix.Models.Financial.Voucher;
using Dravonix.Models.Login;
using Dravonix.Models.Security;
using Xunit;
using static Orion.Tests.Forms;

namespace Orion.Tests
{
    // Voucher entry: lines are keyed into the grid as its cell editor does (the screen's
    // ValidatingEditor, then the cell), a line is accepted by ValidateRow, and the toolbar's
    // SaveAction posts the voucher; the saved lines are read back from the report route.
    [Collection("G")]
    public class VoucherTests
    {
        static void SignIn(string firm)
        {
            Session.SignIn("admin", "admin123", firm);
            G.FirmMasterDetail = DB.GetFirmMaster().First(xx => xx.FirmID == firm);
            G.SoftwareType = G.FirmMasterDetail.SoftwareType;
            G.FinancialYearDetail = DB.GetFirmYearMaster().First();
            G.LoadCaches();
        }

        /// <summary>Runs the steps on a UI thread; message boxes are read and closed.</summary>
        static List<string> Run(Action steps)
        {
            return UiThread.Run(steps, false);
        }

        /// <summary>
        /// Keys a cell of the focused line as the grid's editor does: the screen's ValidatingEditor
        /// checks the value, then it is written to the cell (the refusal's text is returned). A code
        /// cell is looked up first, as its help editor does.
        /// </summary>
        static string Key(Form form, string field, object value)
        {
            GridView view = Field<GridView>(form, "gridView1");
            if (field == "AccountID")
                Field<RepositoryHelpButtonEdit>(form, "ClientCodeHelpButtonEdit").HelpObject = DB.GetClientHelp(string.Empty, (string)value).FirstOrDefault();
            view.FocusedColumn = view.Columns[field];
            BaseContainerValidateEditorEventArgs e = new BaseContainerValidateEditorEventArgs(value);
            form.GetType().GetMethod("GridView1_ValidatingEditor", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { view, e });
            if (e.Valid)
                view.SetRowCellValue(view.FocusedRowHandle, field, e.Value);
            return e.Valid ? null : e.ErrorText;
        }

        static void AddLine(Form form, string account, string dcFlag, double amount)
        {
            form.GetType().GetMethod("AddRowAction").Invoke(form, null);
            Key(form, "AccountID", account);
            if (dcFlag != null)
                Key(form, "DCFlag", dcFlag);
            Key(form, "Amount", amount);
        }

        /// <summary>Keys a journal voucher with a debit and a credit line and saves it.</summary>
        static List<string> SaveJV(double credit, out string billNo)
        {
            string bill = null;
            List<string> messages = Run(() =>
            {
                using (VoucherEntryForm form = new VoucherEntryForm())
                {
                    Field<LookUpEdit>(form, "VoucherTypeLookUpEdit").EditValue = "JV";
                    AddLine(form, "C0001", "D", 1500);
                    Field<GridView>(form, "gridView1").SetRowCellValue(0, "Narration", "Being journal entry");
                    AddLine(form, "C0002", "C", credit);
                    bill = Convert.ToString(Field<TextEdit>(form, "VoucherNumberTextEdit").EditValue);
                    form.SaveAction();
                }
            });
            billNo = bill;
            return messages;
        }

        [Fact]
        public void JournalVoucherIsSavedOnlyWhenItBalances()
        {
            SignIn("TRD01");

            List<string> refused = SaveJV(1200, out string unbalancedBill);
            Assert.Contains("Debit & Credit Both are not Equal?", refused);
            Assert.Empty(DB.GetVoucherDetail("JV", null, null, string.Empty, string.Empty, unbalancedBill));

            List<string> saved = SaveJV(1500, out string bill);
            Assert.Contains("Voucher Inserted or Updated Successfully", saved);
            List<Voucher> lines = DB.GetVoucherDetail("JV", null, null, string.Empty, string.Empty, bill);
            Assert.Equal(new[] { "C0001 D 1500", "C0002 C 1500" }, lines.Select(xx => xx.AccountID + " " + xx.DCFlag + " " + xx.Amount).ToArray());
            Assert.Single(lines.Select(xx => xx.TokenNo).Distinct());
        }

        /// <summary>
        /// A journal line: a closed account is refused; the line's TDS taxable value is its amount
        /// (the tax deducted) grossed up by the TDS percentage.
        /// </summary>
        [Theory]
        [InlineData("C0001", null, 10000.0)]
        [InlineData("C0009", "Account Status is Closed or Registered", null)]
        public void JournalLineChecksTheAccountAndGrossesUpTDS(string account, string refusal, double? taxable)
        {
            SignIn("TRD01");
            string error = null;
            object value = null;
            Run(() =>
            {
                using (VoucherEntryForm form = new VoucherEntryForm())
                {
                    Field<LookUpEdit>(form, "VoucherTypeLookUpEdit").EditValue = "JV";
                    form.AddRowAction();
                    error = Key(form, "AccountID", account);
                    Field<GridView>(form, "gridView1").SetRowCellValue(0, "TDSPercentage", 2.0);
                    Key(form, "Amount", 200.0);
                    value = Field<GridView>(form, "gridView1").GetRowCellValue(0, "TDSTaxableValue");
                }
            });

            Assert.Equal(refusal, error);
            if (refusal == null)
                Assert.Equal(taxable, Convert.ToDouble(value));
        }

        [Theory]
        [InlineData(10.05, "Rs. Ten and Point Zero Five Only")]
        [InlineData(10.5, "Rs. Ten and Point Fifty Only")]
        public void AmountInWordsReadsTheFraction(double amount, string words)
        {
            Assert.Equal(words, VoucherEntryForm.NumberToWordsWithCents(amount));
        }

        /// <summary>Chooses the party of a purchase voucher and leaves the box; true when refused.</summary>
        static bool ChooseParty(SellPurchaseVoucherEntryForm form, string party)
        {
            Field<LookUpEdit>(form, "VoucherTypeLookUpEdit").EditValue = "PV";
            HelpButtonEdit account = Field<HelpButtonEdit>(form, "AccountIdHelpButtonEdit");
            account.EditValue = party;
            account.HelpObject = DB.GetClientHelp(string.Empty, party).First();
            System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
            form.GetType().GetMethod("AccountIdHelpButtonEdit_Validating", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { account, e });
            return e.Cancel;
        }

        /// <summary>Keys a purchase voucher of the party with two 1000 lines at 18% and saves it.</summary>
        static string SavePV(SellPurchaseVoucherEntryForm form, string party)
        {
            ChooseParty(form, party);
            Field<TextEdit>(form, "NarrationTextEdit").EditValue = "Purchase of services";
            foreach (string expense in new[] { "EXP001", "EXP002" })
            {
                form.AddRowAction();
                Key(form, "AccountID", expense);
                Key(form, "Amount", 1000.0);
                Key(form, "GSTPer", 18.0);
            }
            string bill = Convert.ToString(Field<TextEdit>(form, "VoucherNumberTextEdit").EditValue);
            form.SaveAction();
            return bill;
        }

        /// <summary>
        /// A purchase voucher of two 1000 lines at 18% GST from a party of the branch's state
        /// (CGST + SGST) or of another state (IGST); also as the next voucher of the screen, after
        /// one saved from a party of the branch's state.
        /// </summary>
        [Theory]
        [InlineData("SUP001", 90, 90, 0)]
        [InlineData("SUP002", 0, 0, 180)]
        [InlineData("SUP002", 0, 0, 180, "SUP001")]
        public void PurchaseVoucherSplitsGSTByPartyState(string party, double cgst, double sgst, double igst, string previousParty = null)
        {
            SignIn("PMS01");
            string bill = null;
            List<string> messages = Run(() =>
            {
                using (SellPurchaseVoucherEntryForm form = new SellPurchaseVoucherEntryForm())
                {
                    if (previousParty != null)
                        SavePV(form, previousParty);
                    bill = SavePV(form, party);
                }
            });

            Assert.Contains("Voucher Inserted or Updated Successfully", messages);
            List<SPVoucher> lines = DB.GetSPVoucherDetail("PV", null, null, string.Empty, string.Empty, bill);
            Assert.Equal(2, lines.Count);
            Assert.All(lines, xx => Assert.Equal(new double?[] { 1000, cgst, sgst, igst, 0 }, new[] { xx.Amount, xx.CGST, xx.SGST, xx.IGST, xx.UGST }));
        }

        /// <summary>The party changed to a closed account (the branch set by the first one) is refused.</summary>
        [Fact]
        public void PurchasePartyChangedToAClosedAccountIsRefused()
        {
            SignIn("PMS01");
            bool refused = false;
            List<string> messages = Run(() =>
            {
                using (SellPurchaseVoucherEntryForm form = new SellPurchaseVoucherEntryForm())
                {
                    ChooseParty(form, "SUP001");
                    refused = ChooseParty(form, "C0009");
                }
            });

            Assert.True(refused);
            Assert.Contains("Account Status is Closed or Registered", messages);
        }

        /// <summary>A new GST rate on a line of a party of state "XX" splits as an amount does: CGST + SGST.</summary>
        [Fact]
        public void PurchaseLineRateOfAnOtherStatePartySplitsLikeItsAmount()
        {
            SignIn("PMS01");
            double[] tax = null;
            Run(() =>
            {
                using (SellPurchaseVoucherEntryForm form = new SellPurchaseVoucherEntryForm())
                {
                    ChooseParty(form, "SUP002");
                    Field<GridLookUpEdit>(form, "ClientGSTGridLookUpEdit").EditValue = "XX";
                    form.AddRowAction();
                    Key(form, "AccountID", "EXP001");
                    Key(form, "Amount", 1000.0);
                    Key(form, "GSTPer", 12.0);
                    GridView view = Field<GridView>(form, "gridView1");
                    tax = new[] { "CGST", "SGST", "IGST" }.Select(f => Convert.ToDouble(view.GetRowCellValue(0, f))).ToArray();
                }
            });

            Assert.Equal(new double[] { 60, 60, 0 }, tax);
        }
    }
}
