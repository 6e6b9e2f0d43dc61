/*
 * Each test signs in to a firm and builds a throwaway form holding a help editor and the name box
 * its ControlName points at. It then sets EditValue and runs the editor's validation through a
 * small subclass. Afterwards it reads back HelpObject, the name box and the message texts
 * collected on the UI thread. The tests sign in first because the lookups read what G.LoadCaches
 * loaded for that firm. They sit in the shared "G" collection, so xUnit runs them one at a time
 * over the same static session and caches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dravonix;
using Dravonix.Desktop;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Controls.CDSLControls;
using Dravonix.Desktop.Controls.NSDLControls;
using Dravonix.Desktop.Repository;
using Dravonix.Models.Interest;
using Dravonix.Models.Login;
using Dravonix.Models.Masters;
using Dravonix.Models.Reports.Masters;
using Dravonix.Models.Security;
using Xunit;

namespace Orion.Tests
{
    // The help editors check a typed code when focus leaves them (Validating): a known code sets
    // their HelpObject and fills the linked name box, an unknown one is refused with a message.
    [Collection("G")]
    public class LookupTests
    {
        /// <summary>
        /// OnValidating is protected, so this subclass exposes it; Check returns false only when a
        /// Validating handler set Cancel, which is how a refused code shows up.
        /// </summary>
        class ClientEdit : HelpButtonEdit
        {
            public bool Check() { CancelEventArgs e = new CancelEventArgs(); OnValidating(e); return !e.Cancel; }
        }

        /// <summary>
        /// The same wrapper over the NSDL editor, whose HelpType takes NSDLHelpTypeEnum values.
        /// </summary>
        class NSDLClientEdit : ONSDLHelpButtonEdit
        {
            public bool Check() { CancelEventArgs e = new CancelEventArgs(); OnValidating(e); return !e.Cancel; }
        }

        /// <summary>
        /// The same wrapper over the CDSL editor, whose HelpType takes CDSLHelpTypeEnum values.
        /// </summary>
        class CDSLClientEdit : OCDSLHelpButtonEdit
        {
            public bool Check() { CancelEventArgs e = new CancelEventArgs(); OnValidating(e); return !e.Cancel; }
        }

        /// <summary>
        /// Signs in as the admin user to the given firm code and reloads G's caches, so any lookup
        /// that follows reads data loaded for that firm.
        /// </summary>
        static void SignIn(string firm)
        {
            Session.SignIn("admin", "admin123", firm);
            G.LoadCaches();
        }

        /// <summary>
        /// Runs the check on a UI thread; the message boxes it shows are read and closed.
        /// </summary>
        static bool Run(Func<bool> check, List<string> messages)
        {
            bool result = false;
            // The check's outcome leaves through the captured result, while UiThread.Run's return
            // value carries the message texts that are appended to the caller's list.
            messages.AddRange(UiThread.Run(() => { result = check(); }, false));
            return result;
        }

        [Fact]
        public void ClientCodeIsLookedUp()
        {
            SignIn("TRD01");
            List<string> messages = new List<string>();
            // unknown starts true, so the assert that it is false passes only if the second Check
            // really ran and refused.
            bool known = false, unknown = true;
            string name = null, unknownName = null;
            object help = null;
            Run(() =>
            {
                using (Form form = new Form())
                {
                    TextEdit nameBox = new TextEdit() { Name = "ClientNameTextEdit" };
                    ClientEdit edit = new ClientEdit() { Name = "ClientCodeHelpButtonEdit", HelpType = HelpTypeEnum.Client, ControlName = "ClientNameTextEdit" };
                    // The editor is given the name box's Name as ControlName, and both are added
                    // to one form so that name can be resolved when Check runs.
                    form.Controls.Add(edit);
                    form.Controls.Add(nameBox);
                    edit.EditValue = "C0001";
                    known = edit.Check();
                    help = edit.HelpObject;
                    name = nameBox.EditValue as string;
                    // The same editor is reused for an unknown code, which shows that a refusal
                    // also clears the name filled by the previous code: it goes from "Rahul
                    // Sharma" to an empty string, not null.
                    edit.EditValue = "ZZ999";
                    unknown = edit.Check();
                    unknownName = nameBox.EditValue as string;
                }
                // Run takes a Func<bool>, so a value must be returned; the outcomes are read from
                // the captured locals instead.
                return true;
            }, messages);

            Assert.True(known);
            Assert.Equal("C0001", Assert.IsType<ClientMasterHelp>(help).ClientCode);
            Assert.Equal("Rahul Sharma", name);
            Assert.False(unknown);
            Assert.Equal(string.Empty, unknownName);
            // Exactly one message box is expected, from the unknown code; the known code raises
            // none.
            Assert.Equal(new[] { "Invalid Client Code" }, messages);
        }

        [Fact]
        public void ProductAndDealerCodesKeepTheirOwnRows()
        {
            SignIn("PMS01");
            List<string> messages = new List<string>();
            object product = null, cycle = null, dealer = null;
            bool cycleOk = false;
            Run(() =>
            {
                using (Form form = new Form())
                {
                    // The interest-cycle editor's ADVProductCodeControlName names this lookup box,
                    // so the cycle lookup for code "1" uses its value "PRD01", and the row found
                    // carries that ProductID.
                    LookUpEdit productBox = new LookUpEdit() { Name = "ProductLookUpEdit" };
                    ClientEdit productEdit = new ClientEdit() { Name = "ProductHelpButtonEdit", HelpType = HelpTypeEnum.ProductID, ControlName = "NameTextEdit" };
                    ClientEdit cycleEdit = new ClientEdit() { Name = "CycleHelpButtonEdit", HelpType = HelpTypeEnum.ADVInterestCycle, ControlName = "NameTextEdit", ADVProductCodeControlName = "ProductLookUpEdit" };
                    // Both editors write their name into the one shared NameTextEdit, which must
                    // sit on the same form.
                    form.Controls.AddRange(new Control[] { productBox, productEdit, cycleEdit, new TextEdit() { Name = "NameTextEdit" } });
                    productBox.EditValue = "PRD01";
                    productEdit.EditValue = "PRD01";
                    productEdit.Check();
                    product = productEdit.HelpObject;
                    cycleEdit.EditValue = "1";
                    cycleOk = cycleEdit.Check();
                    cycle = cycleEdit.HelpObject;
                }
                // This grid-cell editor is not placed on a form, so its non-public Validating
                // handler is invoked by reflection with a standalone ButtonEdit as sender carrying
                // "D01". If the handler is renamed, GetMethod returns null and Invoke throws.
                RepositoryHelpButtonEdit item = new RepositoryHelpButtonEdit() { HelpType = HelpTypeEnum.Dealer };
                typeof(RepositoryHelpButtonEdit).GetMethod("RepositoryHelpButtonEdit_Validating", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(item, new object[] { new ButtonEdit() { EditValue = "D01" }, new CancelEventArgs() });
                dealer = item.HelpObject;
                return true;
            }, messages);

            Assert.Equal("PRD01", Assert.IsType<PMProductMaster>(product).ProductID);
            Assert.True(cycleOk);
            Assert.Equal("PRD01", Assert.IsType<ADVInterestCycle>(cycle).ProductID);
            Assert.Equal("Amit Joshi", Assert.IsType<DealerMaster>(dealer).DealerName);
            // None of the three lookups may show a message box.
            Assert.Empty(messages);
        }

        /// <summary>
        /// A known NSDL client code passes, fills the name box and shows no message; an unknown one
        /// fails, leaves the name empty and shows exactly one message.
        /// </summary>
        [Theory]
        [InlineData("10000002", true, "Priya Mehta")]
        [InlineData("10000009", false, "")]
        public void NSDLClientCodeIsLookedUp(string code, bool valid, string name)
        {
            SignIn("NSDL01");
            List<string> messages = new List<string>();
            string shown = null;
            bool result = Run(() =>
            {
                using (Form form = new Form())
                {
                    TextEdit nameBox = new TextEdit() { Name = "ClientNameTextEdit" };
                    NSDLClientEdit edit = new NSDLClientEdit() { Name = "ClientCodeHelpButtonEdit", HelpType = NSDLHelpTypeEnum.Client, ControlName = "ClientNameTextEdit" };
                    form.Controls.Add(edit);
                    form.Controls.Add(nameBox);
                    edit.EditValue = code;
                    bool ok = edit.Check();
                    // The ?? treats a null box value like an empty one, so the "" case passes
                    // whether the refusal leaves null or an empty string.
                    shown = nameBox.EditValue as string ?? string.Empty;
                    // Returning from inside the using block still disposes the form before the
                    // result reaches Run.
                    return ok;
                }
            }, messages);

            Assert.Equal(valid, result);
            Assert.Equal(name, shown);
            Assert.Equal(valid ? 0 : 1, messages.Count);
        }

        [Fact]
        public void CodeIsLookedUpWhenPatternTestIsOff()
        {
            SignIn("NSDL01");
            List<string> messages = new List<string>();
            bool nsdl = false, trading = false;
            string name = null;
            Run(() =>
            {
                using (Form form = new Form())
                {
                    TextEdit nameBox = new TextEdit() { Name = "NameTextEdit" };
                    // With PatternTest off, the lower-case "ho" still reaches the lookup. Because
                    // both editors share NameTextEdit, the name is read right after the NSDL
                    // check, before the trading editor can overwrite it.
                    NSDLClientEdit nsdlEdit = new NSDLClientEdit() { Name = "NSDLBranchHelpButtonEdit", HelpType = NSDLHelpTypeEnum.Branch, ControlName = "NameTextEdit", PatternTest = false };
                    ClientEdit edit = new ClientEdit() { Name = "BranchHelpButtonEdit", HelpType = HelpTypeEnum.Branch, ControlName = "NameTextEdit", PatternTest = false };
                    form.Controls.AddRange(new Control[] { nameBox, nsdlEdit, edit });
                    // Lower case fails G.PatternTesting; the lookup itself matches HO.
                    nsdlEdit.EditValue = "ho";
                    nsdl = nsdlEdit.Check();
                    name = nameBox.EditValue as string;
                    edit.EditValue = "ho";
                    trading = edit.Check();
                }
                return true;
            }, messages);

            Assert.True(nsdl);
            Assert.Equal("Head Office Mumbai", name);
            Assert.True(trading);
            Assert.Empty(messages);
        }

        [Fact]
        public void ShortCDSLClientCodeIsRetriedZeroPadded()
        {
            SignIn("CDSL01");
            List<string> messages = new List<string>();
            string code = null, name = null;
            bool result = Run(() =>
            {
                using (Form form = new Form())
                {
                    TextEdit nameBox = new TextEdit() { Name = "ClientNameTextEdit" };
                    CDSLClientEdit edit = new CDSLClientEdit() { Name = "ClientCodeHelpButtonEdit", HelpType = CDSLHelpTypeEnum.Client, ClientHelpAccountType = AccountType.CLIENT, ControlName = "ClientNameTextEdit" };
                    form.Controls.Add(edit);
                    form.Controls.Add(nameBox);
                    // "2" is shorter than a stored code; the check rewrites EditValue to
                    // "00000002", zero-padded to eight characters, and that padded code is what
                    // finds "Priya Mehta".
                    edit.EditValue = "2";
                    bool ok = edit.Check();
                    code = edit.EditValue as string;
                    name = nameBox.EditValue as string;
                    return ok;
                }
            }, messages);

            Assert.True(result);
            Assert.Equal("00000002", code);
            Assert.Equal("Priya Mehta", name);
            // The padded retry succeeds without showing any message.
            Assert.Empty(messages);
        }
    }
}
