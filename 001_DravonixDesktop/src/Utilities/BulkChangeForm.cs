/*
 * Prepares a tabbed XtraForm for entering brokerage slab, branch, risk category, introducer
 * brokerage and interest slab settings, and keeps dependent controls in step as values change. The
 * constructor fills the segment lists and lookup tables and loads the firm's brokerage fixes. It
 * then runs the introducer and interest setup, and each of these wires its own event handlers.
 * Slab ID handlers look up a slab description for the chosen segment, and segment handlers force
 * the option method to P for CAP. The introducer radio buttons and level decide which sharing
 * fields can be edited. InterestSlabControlToObject reads the interest controls back into an
 * InterestSlabMapping for a caller.
 */
namespace Dravonix.Desktop.Utilities
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;
    using Dravonix.Desktop.Controls;
    using Dravonix.Desktop.Repository;
    using Dravonix.Models.Masters;
    using Dravonix.Utility;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    public partial class BulkChangeForm : XtraForm
    {
        private IContainer components;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private SplitContainerControl splitContainerControl1;
        private GroupControl groupControl1;
        private OTextEdit SellSlabNameTextEdit;
        private HelpButtonEdit SellSlabHelpButtonEdit;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private ODateEdit StartDateEdit;
        private LookUpEdit RoundFlagLookUpEdit;
        private OTextEdit SlabNameTextEdit;
        private LabelControl labelControl6;
        private HelpButtonEdit SlabIDHelpButtonEdit;
        private LabelControl labelControl5;
        private LabelControl labelControl2;
        private ComboBoxEdit SegmentComboBoxEdit;
        private LabelControl labelControl9;
        private LabelControl labelControl4;
        private ComboBoxEdit OptionBrokMethodComboBoxEdit;
        private LabelControl labelControl7;
        private LabelControl labelControl1;
        private ComboBoxEdit UpToDecComboBoxEdit;
        private SplitContainerControl splitContainerControl2;
        private MemoEdit BrokerageClientCodeMemoEdit;
        private MemoEdit memoEdit2;
        private XtraTabPage xtraTabPage2;
        private SplitContainerControl splitContainerControl3;
        private SplitContainerControl splitContainerControl4;
        private MemoEdit memoEdit1;
        private MemoEdit BranchClientCodeMemoEdit;
        private OTextEdit BranchNameTextEdit;
        private HelpButtonEdit BranchHelpButtonEdit;
        private LabelControl labelControl3;
        private LabelControl labelControl8;
        private OTextEdit SubBranchNameTextEdit;
        private HelpButtonEdit SubBranchHelpButtonEdit;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private XtraTabPage xtraTabPage3;
        private SplitContainerControl splitContainerControl5;
        private OTextEdit RMNameTextEdit;
        private HelpButtonEdit RMCodeHelpButtonEdit;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private SplitContainerControl splitContainerControl6;
        private MemoEdit memoEdit3;
        private MemoEdit RMClientCodeMemoEdit;
        private XtraTabPage xtraTabPage4;
        private SplitContainerControl splitContainerControl7;
        private OTextEdit FamilyGroupNameTextEdit;
        private HelpButtonEdit FamilyGroupHelpButtonEdit;
        private LabelControl labelControl20;
        private LabelControl labelControl21;
        private SplitContainerControl splitContainerControl8;
        private MemoEdit memoEdit5;
        private MemoEdit FamilyGroupClientCodeMemoEdit;
        private XtraTabPage xtraTabPage5;
        private SplitContainerControl splitContainerControl9;
        private SplitContainerControl splitContainerControl10;
        private MemoEdit memoEdit4;
        private MemoEdit RiskCategoryClientCodeMemoEdit;
        private LookUpEdit RiskCategoryLookUpEdit;
        private LabelControl labelControl14;
        private XtraTabPage xtraTabPage7;
        private SplitContainerControl splitContainerControl11;
        private GroupControl groupControl2;
        private ComboBoxEdit IntroLevelComboBoxEdit;
        private LabelControl labelControl25;
        private LabelControl labelControl15;
        private ComboBoxEdit DayMinBrokSharingComboBoxEdit;
        private OTextEdit AccountTypeTextEdit;
        private LabelControl labelControl18;
        private ONumberEdit DelvOptPerNumberEdit;
        private ONumberEdit JobbFutPerNumberEdit;
        private LabelControl labelControl19;
        private LabelControl labelControl22;
        private OTextEdit IntroNameTextEdit;
        private HelpButtonEdit IntroCodeHelpButtonEdit;
        private LabelControl labelControl23;
        private LabelControl labelControl24;
        private OTextEdit IntroSlabNameTextEdit;
        private LabelControl labelControl26;
        private HelpButtonEdit IntroSlabIDHelpButtonEdit;
        private LabelControl labelControl27;
        private LabelControl labelControl29;
        private ComboBoxEdit IntroSegmentComboBoxEdit;
        private LabelControl labelControl30;
        private LabelControl labelControl31;
        private ComboBoxEdit IntroOptionBrokMethodComboBoxEdit;
        private LabelControl labelControl32;
        private ComboBoxEdit RoundFlagComboBoxEdit;
        private LabelControl labelControl33;
        private ComboBoxEdit IntroUpToDecComboBoxEdit;
        private DateEdit IntroStartDateEdit;
        private SplitContainerControl splitContainerControl12;
        private MemoEdit memoEdit6;
        private MemoEdit IntroBrokerageSlabMmoEdit;
        private System.Windows.Forms.RadioButton IntroNewRadioButton;
        private System.Windows.Forms.RadioButton IntroOldRadioButton;
        private ComboBoxEdit AlwaysChargeComboBoxEdit;
        private LabelControl labelControl28;
        private ONumberEdit IntroMinOptDelvShareNumberEdit;
        private ONumberEdit IntroMinShareNumberEdit;
        private LabelControl labelControl34;
        private LabelControl labelControl35;
        private ComboBoxEdit BrokAdjOnComboBoxEdit;
        private LabelControl labelControl36;
        private ComboBoxEdit BrokCalcOnComboBoxEdit;
        private LabelControl labelControl37;
        private XtraTabPage xtraTabPage6;
        private SplitContainerControl splitContainerControl13;
        private SplitContainerControl splitContainerControl14;
        private MemoEdit memoEdit7;
        private MemoEdit InterestSlabClientCodeMemoEdit;
        private OGroupControl oGroupControl1;
        private CheckEdit DebitPostingAllowCheckEdit;
        private CheckEdit CreditPostingCheckEdit;
        private LabelControl labelControl38;
        private ONumberEdit IntrestBrokNumberEdit;
        private ONumberEdit GraceDaysNumberEdit;
        private LabelControl labelControl39;
        private LookUpEdit InterestTypeLookUpEdit;
        private LabelControl labelControl40;
        private HelpButtonEdit InterestSlabHelpButtonEdit;
        private OTextEdit InterestSlabIDNameTextEdit;
        private LabelControl labelControl43;
        private DateEdit InterestSlabStartDateEdit;
        private LabelControl labelControl44;
        private LabelControl labelControl46;
        private DataTable tbl = new DataTable();
        /// <summary>
        /// Starts as an empty list so ShowFixes has something to search before the constructor
        /// replaces it with the loaded fixes; ShowFixes still null-checks it.
        /// </summary>
        private List<ClientBrokerageFixes> fixes = new List<ClientBrokerageFixes>();

        public BulkChangeForm()
        {
            this.InitializeComponent();
            // The slab handlers are attached before any segment is chosen, so a slab typed first
            // is looked up with an empty segment.
            this.SlabIDHelpButtonEdit.EditValueChanged += new EventHandler(this.SlabIDHelpButtonEdit_EditValueChanged);
            this.SegmentComboBoxEdit.EditValueChanged += new EventHandler(this.SegmentComboBoxEdit_EditValueChanged);
            this.SellSlabHelpButtonEdit.EditValueChanged += new EventHandler(this.SellSlabHelpButtonEdit_EditValueChanged);
            // Groups the segment rows by SegmentID and keeps the first of each group, so every ID
            // appears once, in order of first appearance. For rows CAP, FO, CAP the combos get
            // CAP, FO. Both the brokerage and introducer segment combos receive the same list.
            foreach (SegmentDetail detail in (from xx in (from yy in DB.GetSegmentMaster()
                group yy by yy.SegmentID).ToList<IGrouping<string, SegmentDetail>>() select xx).Select<IGrouping<string, SegmentDetail>, SegmentDetail>(delegate (IGrouping<string, SegmentDetail> xx) {
                return xx.FirstOrDefault<SegmentDetail>();
            }).ToList<SegmentDetail>())
            {
                this.SegmentComboBoxEdit.Properties.Items.Add(detail.SegmentID);
                this.IntroSegmentComboBoxEdit.Properties.Items.Add(detail.SegmentID);
            }
            // Default precision and option brokerage method for the brokerage tab; the CAP rule in
            // SegmentComboBoxEdit_EditValueChanged can later force the method back to P.
            this.UpToDecComboBoxEdit.EditValue = 4;
            this.OptionBrokMethodComboBoxEdit.EditValue = "P";
            // Lets the sub-branch picker follow the selected main branch; see
            // BranchHelpButtonEdit_EditValueChanged.
            this.BranchHelpButtonEdit.EditValueChanged += new EventHandler(this.BranchHelpButtonEdit_EditValueChanged);
            // Builds the round flag choices in code as Code/Name pairs and preselects R.
            DataTable table = new DataTable();
            table.Columns.Add("Code", Type.GetType("System.String"));
            table.Columns.Add("Name", Type.GetType("System.String"));
            table.Rows.Add(new object[] { "R", "Round" });
            table.Rows.Add(new object[] { "T", "Turncate" });
            table.Rows.Add(new object[] { "H", "High Side" });
            table.Rows.Add(new object[] { "U", "Upper Round" });
            this.RoundFlagLookUpEdit.Properties.DataSource = table;
            this.RoundFlagLookUpEdit.EditValue = "R";
            // The lookup shows Name and stores Code. Its EditValue is the empty string, so no risk
            // category is preselected.
            this.RiskCategoryLookUpEdit.Properties.DisplayMember = "Name";
            this.RiskCategoryLookUpEdit.Properties.ValueMember = "Code";
            this.RiskCategoryLookUpEdit.Properties.DataSource = G.GetStaticCode("00048");
            this.RiskCategoryLookUpEdit.EditValue = string.Empty;
            // The firm's per-segment brokerage fixes (no client code, every segment), read by
            // ShowFixes when the intro segment changes.
            this.fixes = DB.GetClientBrokerageFixes(string.Empty, string.Empty);
            // Introducer and interest setup run last, after the segment lists and fixes exist;
            // each catches its own exceptions, so a failure in one does not stop the other.
            this.IntroBrokerageInit();
            this.InterestSlabInit();
        }

        private void BranchHelpButtonEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Passes the chosen branch code to the sub-branch help control each time the branch
            // changes.
            this.SubBranchHelpButtonEdit.MainBranchControlName = Util.ToOrionString(this.BranchHelpButtonEdit.EditValue);
        }

        /// <summary>
        /// Attaches the introducer handlers first so the defaults assigned below pass through them.
        /// Setting the level to 1 runs the level handler, which does nothing while the new-mode
        /// button is unchecked. Checking the old-mode button runs its handler whenever the checked
        /// state actually changes. That handler disables the sharing fields and clears
        /// AlwaysCharge, BrokAdjOn, BrokCalcOn and the minimum share values, which overrides the
        /// defaults set just before it.
        /// </summary>
        private void IntroBrokerageInit()
        {
            try
            {
                this.IntroSlabIDHelpButtonEdit.EditValueChanged += new EventHandler(this.IntroSlabIDHelpButtonEdit_EditValueChanged);
                this.IntroSegmentComboBoxEdit.EditValueChanged += new EventHandler(this.IntroSegmentComboBoxEdit_EditValueChanged);
                this.IntroOldRadioButton.CheckedChanged += new EventHandler(this.IntroOldRadioButton_CheckedChanged);
                this.IntroNewRadioButton.CheckedChanged += new EventHandler(this.IntroNewRadioButton_CheckedChanged);
                this.IntroLevelComboBoxEdit.EditValueChanged += new EventHandler(this.IntroLevelComboBoxEdit_EditValueChanged);
                this.IntroLevelComboBoxEdit.EditValue = 1;
                this.AccountTypeTextEdit.EditValue = "CLIENT";
                this.AlwaysChargeComboBoxEdit.EditValue = "Whichever is High";
                this.BrokAdjOnComboBoxEdit.EditValue = "BROKER";
                this.BrokCalcOnComboBoxEdit.EditValue = "NET BROKERAGE";
                this.IntroOldRadioButton.Checked = true;
                // A missing or empty NEW_INTRODUCER_APPLIED parameter counts as N. The test is
                // case-sensitive: only an exact N locks the form into old mode by disabling the
                // new-mode button, and any other value leaves both modes selectable.
                string str = G.GetFirmParameters("NEW_INTRODUCER_APPLIED");
                if (string.IsNullOrEmpty(str))
                {
                    str = "N";
                }
                if (str.Equals("N"))
                {
                    this.IntroOldRadioButton.Checked = true;
                    this.IntroNewRadioButton.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                OrionMessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Copies the interest tab into a new InterestSlabMapping with the expense code fixed to
        /// INT-CHARGE. StartDate unboxes the date edit's value directly, so a date must be chosen
        /// first; a null value throws here. CreditPosting and DebitPosting are the string form of
        /// the check edits' EditValue, which InterestSlabInit seeds with N and Y.
        /// </summary>
        public InterestSlabMapping InterestSlabControlToObject() =>
            new InterestSlabMapping { 
                FirmID = G.FirmID,
                ExpenseCode = "INT-CHARGE",
                SlabID = Util.ToOrionString(this.InterestSlabHelpButtonEdit.EditValue),
                StartDate = (DateTime)this.InterestSlabStartDateEdit.EditValue,
                InterestType = Util.ToOrionString(this.InterestTypeLookUpEdit.EditValue),
                GraceDays = Util.ToNumberDouble(this.GraceDaysNumberEdit.EditValue),
                InterestBrokSkip = Util.ToNumberDouble(this.IntrestBrokNumberEdit.EditValue),
                CreditPosting = Util.ToOrionString(this.CreditPostingCheckEdit.EditValue),
                DebitPosting = Util.ToOrionString(this.DebitPostingAllowCheckEdit.EditValue)
            };

        /// <summary>
        /// Fills the interest type lookup with C and S codes, seeds the posting check edits, and
        /// keeps the slab start date from being set earlier than today. It also wires the Validated
        /// handler for the slab picker.
        /// </summary>
        private void InterestSlabInit()
        {
            try
            {
                DataTable table = new DataTable();
                table.Columns.Add("Code", Type.GetType("System.String"));
                table.Columns.Add("Name", Type.GetType("System.String"));
                table.Rows.Add(new object[] { "C", "Compound Interest" });
                table.Rows.Add(new object[] { "S", "Simple Interest" });
                this.InterestTypeLookUpEdit.Properties.DataSource = table;
                this.CreditPostingCheckEdit.EditValue = "N";
                this.DebitPostingAllowCheckEdit.EditValue = "Y";
                this.InterestSlabStartDateEdit.Properties.MinValue = DateTime.Today.Date;
                this.InterestSlabHelpButtonEdit.Validated += new EventHandler(this.InterestSlabHelpButtonEdit_Validated);
            }
            catch (Exception exception)
            {
                OrionMessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Only acts in new mode. Level 1 disables and clears the adjustment and calculation
        /// fields; any other level re-enables them and resets them to BROKER and NET BROKERAGE,
        /// which replaces any earlier choice each time the level changes. In old mode nothing
        /// changes. Convert.ToInt32 turns a null level into 0, so an empty level counts as not 1; a
        /// non-numeric value throws and is shown in the message box.
        /// </summary>
        private void IntroLevelComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                int num = Convert.ToInt32(this.IntroLevelComboBoxEdit.EditValue);
                if ((num == 1) && this.IntroNewRadioButton.Checked)
                {
                    this.BrokAdjOnComboBoxEdit.Enabled = false;
                    this.BrokCalcOnComboBoxEdit.Enabled = false;
                    this.BrokAdjOnComboBoxEdit.EditValue = null;
                    this.BrokCalcOnComboBoxEdit.EditValue = null;
                }
                else if ((num != 1) && this.IntroNewRadioButton.Checked)
                {
                    this.BrokAdjOnComboBoxEdit.Enabled = true;
                    this.BrokCalcOnComboBoxEdit.Enabled = true;
                    this.BrokAdjOnComboBoxEdit.EditValue = "BROKER";
                    this.BrokCalcOnComboBoxEdit.EditValue = "NET BROKERAGE";
                }
            }
            catch (Exception exception)
            {
                OrionMessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Switches the form to new-mode introducer sharing. The level goes back to 1, which can
        /// run the level handler. The adjustment and calculation fields are then disabled and
        /// cleared directly, so they end up like the level handler's level-1 case in whatever order
        /// the events arrive. Minimum share fields become editable, and the day minimum sharing
        /// field is locked.
        /// </summary>
        private void IntroNewRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.IntroLevelComboBoxEdit.EditValue = 1;
                this.IntroLevelComboBoxEdit.Enabled = true;
                this.AlwaysChargeComboBoxEdit.Enabled = true;
                this.IntroMinShareNumberEdit.Enabled = true;
                this.IntroMinOptDelvShareNumberEdit.Enabled = true;
                this.DayMinBrokSharingComboBoxEdit.Enabled = false;
                this.AlwaysChargeComboBoxEdit.EditValue = "Whichever is High";
                this.BrokAdjOnComboBoxEdit.Enabled = false;
                this.BrokCalcOnComboBoxEdit.Enabled = false;
                this.BrokAdjOnComboBoxEdit.EditValue = null;
                this.BrokCalcOnComboBoxEdit.EditValue = null;
            }
            catch (Exception exception)
            {
                OrionMessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Reverses the new-mode setup. The level is fixed at 1, and the sharing fields are
        /// disabled and emptied so old mode keeps no leftover values from new mode. Only the day
        /// minimum sharing field stays editable.
        /// </summary>
        private void IntroOldRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.IntroLevelComboBoxEdit.EditValue = 1;
                this.IntroLevelComboBoxEdit.Enabled = false;
                this.AlwaysChargeComboBoxEdit.Enabled = false;
                this.BrokAdjOnComboBoxEdit.Enabled = false;
                this.BrokCalcOnComboBoxEdit.Enabled = false;
                this.IntroMinShareNumberEdit.Enabled = false;
                this.IntroMinOptDelvShareNumberEdit.Enabled = false;
                this.AlwaysChargeComboBoxEdit.EditValue = null;
                this.IntroMinShareNumberEdit.EditValue = null;
                this.IntroMinOptDelvShareNumberEdit.EditValue = null;
                this.BrokAdjOnComboBoxEdit.EditValue = null;
                this.BrokCalcOnComboBoxEdit.EditValue = null;
                this.DayMinBrokSharingComboBoxEdit.Enabled = true;
            }
            catch (Exception exception)
            {
                OrionMessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Points the introducer slab picker at the chosen segment and applies the CAP rule for the
        /// option method. It then calls ShowFixes to load the firm's precision, round flag and
        /// option method for that segment.
        /// </summary>
        private void IntroSegmentComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The slab name already shown is not looked up again here, so it stays as it was
                // until the slab ID itself changes.
                this.IntroSlabIDHelpButtonEdit.Segment = Util.ToOrionString(this.IntroSegmentComboBoxEdit.EditValue);
                if (Util.ToOrionString(this.IntroSegmentComboBoxEdit.EditValue) == "CAP")
                {
                    this.IntroOptionBrokMethodComboBoxEdit.EditValue = "P";
                    this.IntroOptionBrokMethodComboBoxEdit.Enabled = false;
                }
                else
                {
                    this.IntroOptionBrokMethodComboBoxEdit.Enabled = true;
                }
                this.ShowFixes();
            }
            catch (Exception exception)
            {
                OrionMessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// An empty slab ID clears the name. Otherwise the name comes from the first slab that
        /// matches the ID within the current introducer segment. When no slab matches, the name
        /// field keeps its previous text.
        /// </summary>
        private void IntroSlabIDHelpButtonEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Util.IsNullOrEmpty(this.IntroSlabIDHelpButtonEdit.EditValue))
                {
                    this.IntroSlabNameTextEdit.EditValue = string.Empty;
                }
                else
                {
                    BrokerageSlabMaster master = DB.GetBrokerageSlabMasterHelp(string.Empty, Util.ToOrionString(this.IntroSlabIDHelpButtonEdit.EditValue), Util.ToOrionString(this.IntroSegmentComboBoxEdit.EditValue)).FirstOrDefault<BrokerageSlabMaster>();
                    if (master != null)
                    {
                        this.IntroSlabNameTextEdit.EditValue = master.Description;
                    }
                }
            }
            catch (Exception exception)
            {
                OrionMessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Works on the brokerage tab the way IntroSegmentComboBoxEdit_EditValueChanged works on
        /// the introducer tab, but loads no fixes. CAP forces the option method to P and locks it;
        /// other segments unlock it and keep the current value.
        /// </summary>
        private void SegmentComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The slab and sell-slab names already shown are not looked up again when the
                // segment changes.
                this.SlabIDHelpButtonEdit.Segment = Util.ToOrionString(this.SegmentComboBoxEdit.EditValue);
                if (Util.ToOrionString(this.SegmentComboBoxEdit.EditValue) == "CAP")
                {
                    this.OptionBrokMethodComboBoxEdit.EditValue = "P";
                    this.OptionBrokMethodComboBoxEdit.Enabled = false;
                }
                else
                {
                    this.OptionBrokMethodComboBoxEdit.Enabled = true;
                }
            }
            catch (Exception exception)
            {
                OrionMessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Fills the introducer precision, round flag and option method from the first fix whose
        /// Segment equals the chosen introducer segment. If no fix matches, or the list is null,
        /// all three are cleared. For example, a fix for FO with BrokUpToDecimal 2 and
        /// BrokRoundFlag R shows 2 and R when FO is chosen.
        /// </summary>
        private void ShowFixes()
        {
            ClientBrokerageFixes fixes = null;
            if (this.fixes != null)
            {
                fixes = this.fixes.Where<ClientBrokerageFixes>(delegate (ClientBrokerageFixes xx) {
                    // The selected segment is read again for each fix compared, and the comparison
                    // is an exact, case-sensitive string match.
                    return xx.Segment.Equals(Util.ToOrionString(this.IntroSegmentComboBoxEdit.EditValue));
                }).FirstOrDefault<ClientBrokerageFixes>();
            }
            if (fixes == null)
            {
                this.IntroUpToDecComboBoxEdit.EditValue = null;
                this.RoundFlagComboBoxEdit.EditValue = null;
                this.IntroOptionBrokMethodComboBoxEdit.EditValue = null;
            }
            else
            {
                this.IntroUpToDecComboBoxEdit.EditValue = fixes.BrokUpToDecimal;
                this.RoundFlagComboBoxEdit.EditValue = fixes.BrokRoundFlag;
                this.IntroOptionBrokMethodComboBoxEdit.EditValue = fixes.StrikePremium;
            }
            // Either branch above can overwrite the option method, so the CAP rule from the
            // segment handler has to be applied again here.
            if (Util.ToOrionString(this.IntroSegmentComboBoxEdit.EditValue) == "CAP")
            {
                this.IntroOptionBrokMethodComboBoxEdit.EditValue = "P";
                this.IntroOptionBrokMethodComboBoxEdit.Enabled = false;
            }
        }

        /// <summary>
        /// Same lookup as the main slab handler, for the sell slab field. It also uses the
        /// brokerage tab's segment, so both slab names depend on the segment chosen when each ID
        /// was entered.
        /// </summary>
        private void SellSlabHelpButtonEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Util.IsNullOrEmpty(this.SellSlabHelpButtonEdit.EditValue))
                {
                    this.SellSlabNameTextEdit.EditValue = string.Empty;
                }
                else
                {
                    BrokerageSlabMaster master = DB.GetBrokerageSlabMasterHelp(string.Empty, Util.ToOrionString(this.SellSlabHelpButtonEdit.EditValue), Util.ToOrionString(this.SegmentComboBoxEdit.EditValue)).FirstOrDefault<BrokerageSlabMaster>();
                    if (master != null)
                    {
                        this.SellSlabNameTextEdit.EditValue = master.Description;
                    }
                }
            }
            catch (Exception exception)
            {
                OrionMessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Clears the slab name for an empty ID. Otherwise it shows the description of the first
        /// slab matching the ID in the brokerage segment, and leaves the name unchanged when none
        /// matches.
        /// </summary>
        private void SlabIDHelpButtonEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Util.IsNullOrEmpty(this.SlabIDHelpButtonEdit.EditValue))
                {
                    this.SlabNameTextEdit.EditValue = string.Empty;
                }
                else
                {
                    BrokerageSlabMaster master = DB.GetBrokerageSlabMasterHelp(string.Empty, Util.ToOrionString(this.SlabIDHelpButtonEdit.EditValue), Util.ToOrionString(this.SegmentComboBoxEdit.EditValue)).FirstOrDefault<BrokerageSlabMaster>();
                    if (master != null)
                    {
                        this.SlabNameTextEdit.EditValue = master.Description;
                    }
                }
            }
            catch (Exception exception)
            {
                OrionMessageBox.Show(exception.Message);
            }
        }
    }
}
