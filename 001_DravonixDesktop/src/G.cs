/*
 * Holds the desktop's process-wide static state and helpers. LoginForm fills the session fields.
 * LoadCaches must run after the firm and year are set, because its calls carry them. The lookup
 * helpers read the caches and treat a null cache as empty, so they return nothing rather than
 * failing before loading. Settings are a JSON string dictionary in a per-user application-data
 * file, re-read on each access. The help-object part maps a lookup's help type to a model type and
 * converts the chosen DataRow by reflection.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Desktop.Repository;
using Dravonix.Models;
using Dravonix.Models.Common;
using Dravonix.Models.Interest;
using Dravonix.Models.KYC;
using Dravonix.Models.Masters;
using Dravonix.Models.Parameters;
using Dravonix.Models.Reports.Masters;
using Dravonix.Models.Security;
using Dravonix.Utility;
using Newtonsoft.Json;

namespace Dravonix.Desktop
{
    /// <summary>
    /// Session, settings, caches and the shared helpers of the desktop. The session fields are set
    /// by LoginForm; the caches are filled by LoadCaches once the firm and year are chosen.
    /// </summary>
    public static partial class G
    {
        #region Session
        /// <summary>
        /// Read from the application config when G is first used; null if the key is absent.
        /// </summary>
        public static string BASE_ADDRESS = ConfigurationManager.AppSettings["BASE_ADDRESS"];
        public static string AccessToken;
        public static DateTime LogoutDate;
        public static string LoginUserID;
        public static OrionUser LoginUserProfile;
        public static string FirmID;
        public static string FinancialYear;
        public static FirmYearMaster FinancialYearDetail;
        public static FirmMaster FirmMasterDetail;
        public static string SoftwareType;
        /// <summary>
        /// Empty until LoadCaches runs, so before then IsInRole returns false for every non-empty
        /// role.
        /// </summary>
        static List<Role> Roles = new List<Role>();

        /// <summary>
        /// An empty role needs no right. Without the role the user is told only when showMessage
        /// is set.
        /// </summary>
        public static bool IsInRole(string RoleID, bool showMessage)
        {
            if (string.IsNullOrEmpty(RoleID))
                return true;
            // Role IDs are compared case-insensitively.
            if (Roles.Any(xx => string.Equals(xx.RoleID, RoleID, StringComparison.OrdinalIgnoreCase)))
                return true;
            if (showMessage)
                OrionMessageBox.Show("You Don't Have the Rights to Perform This Action (" + RoleID + ")", "Rights", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>
        /// Maker and checker must be different users: false (with a message) when the given user is
        /// the one signed in.
        /// </summary>
        public static bool CheckLoginUser(string UserID)
        {
            // The comparison ignores case. Two nulls count as equal, so a null UserID is refused
            // while LoginUserID is also null.
            if (string.Equals(UserID, LoginUserID, StringComparison.OrdinalIgnoreCase))
            {
                OrionMessageBox.Show("Same User Can't Verify The Entry");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the signed-in user's roles and the masters kept for the session. Runs after the
        /// firm and financial year are set, because the calls carry them.
        /// </summary>
        public static void LoadCaches()
        {
            // Only Roles is replaced with an empty list on null. The other caches may stay null,
            // and their readers coalesce.
            Roles = DB.GetRoles() ?? new List<Role>();
            StateMaster = DB.GetState();
            CountryMaster = DB.GetCountry();
            exchangemaster = DB.GetExchangeMaster();
            segmentmaster = DB.GetSegmentMaster();
            StaticCodeList = DB.GetStaticCode();
            NSDLStaticCodeList = DB.GetNSDLStaticCode();
            CDSLStaticCodeList = DB.GetCDSLStaticCode();
            FirmParameters = DB.GetFirmParameters();
            // Cleared rather than loaded, so GetDefaultSegment reads it again on first use for the
            // new firm and year.
            SegmentParameters = null;
        }
        #endregion

        #region HTTP state
        public static HttpClient httpClient;
        public static bool SystemBusy;
        #endregion

        #region Settings
        /// <summary>
        /// A fixed subfolder of the user's roaming application-data folder. The path is recomputed
        /// on each access.
        /// </summary>
        static string SettingsFile
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "VellaNia", "settings.json"); }
        }

        /// <summary>
        /// A missing file or a JSON null gives an empty dictionary. Malformed JSON makes Newtonsoft
        /// throw.
        /// </summary>
        static Dictionary<string, string> ReadSettings()
        {
            if (!File.Exists(SettingsFile))
                return new Dictionary<string, string>();
            return JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(SettingsFile)) ?? new Dictionary<string, string>();
        }

        public static string GetKey(string Key, string DefaultValue)
        {
            string value;
            // Reads the whole file on every call, so a value written by SetKey is seen at once.
            return ReadSettings().TryGetValue(Key, out value) ? value : DefaultValue;
        }

        /// <summary>
        /// Read-modify-write of the whole file. A key is overwritten, and the folder is created on
        /// the first write.
        /// </summary>
        public static void SetKey(string Key, string Value)
        {
            Dictionary<string, string> settings = ReadSettings();
            settings[Key] = Value;
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
            File.WriteAllText(SettingsFile, JsonConvert.SerializeObject(settings, Formatting.Indented));
        }
        #endregion

        #region Formats
        /// <summary>
        /// Used as the display format of date columns, such as the voucher list's Date column.
        /// </summary>
        public const string DateFormat = "dd/MM/yyyy";
        public const string TimeFormat = "HH:mm:ss";
        public const string DateTimeFormat = "dd/MM/yyyy HH:mm:ss";
        public static string AppPath = AppDomain.CurrentDomain.BaseDirectory;
        public static int ClientCodeLength = 20;
        #endregion

        #region Shell
        /// <summary>
        /// BindHelpText only writes help text when this is a MainForm.
        /// </summary>
        public static Form MdiParent;

        /// <summary>
        /// Shows a control's tool tip on the main window's status line while the control has the
        /// focus.
        /// </summary>
        public static void BindHelpText(Control form)
        {
            // Recurses through all nested controls. Calling it twice on the same control attaches
            // the Enter handler twice.
            foreach (Control ctrl in form.Controls)
            {
                ctrl.Enter += (s, e) =>
                {
                    MainForm main = MdiParent as MainForm;
                    if (main != null)
                        main.HelpText = Util.ToOrionString(ctrl.GetType().GetProperty("ToolTip")?.GetValue(ctrl));
                };
                BindHelpText(ctrl);
            }
        }

        /// <summary>
        /// Asks before a screen with a registered record closes; true means close.
        /// </summary>
        public static bool OnFormClosing()
        {
            // Only a Yes answer returns true; closing the box any other way keeps the screen open.
            return OrionMessageBox.Show("Are You Sure You Want to Close?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
        #endregion

        #region Errors
        public static void ShowError(ExceptionModel model)
        {
            // Without a model nothing is logged; the user only gets a generic message.
            if (model == null)
            {
                OrionMessageBox.Show("Request Not Successfull.Check Log for Detail", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The log gets the message, the exception message and the stack trace. The box shows
            // only the first two, one per line.
            Logger.Log(model.Message + " " + model.ExceptionMessage + " " + model.StackTrace);
            string text = model.Message;
            if (!string.IsNullOrEmpty(model.ExceptionMessage))
                text += Environment.NewLine + model.ExceptionMessage;
            OrionMessageBox.Show(text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion

        #region UI helpers
        /// <summary>
        /// Commits the cell being edited and the focused row to the grid's data source.
        /// </summary>
        public static void UpdateGrid(GridControl grid)
        {
            // Views that are not GridView are ignored.
            GridView view = grid.MainView as GridView;
            if (view == null)
                return;
            // CloseEditor first posts the editor's value into the row. UpdateCurrentRow then
            // pushes that row to the data source, so the reverse order would lose the cell being
            // typed.
            view.CloseEditor();
            view.UpdateCurrentRow();
        }

        public static void ResetColumnWidth(GridView view, int Width)
        {
            // Every column gets the same width, visible or not.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in view.Columns)
                column.Width = Width;
        }

        /// <summary>
        /// Adds an "Export" item to the grid's context menu that writes its rows to a CSV file.
        /// </summary>
        public static void AddExportMenuToGrid(GridView view)
        {
            // Replaces any context menu the grid already had.
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("Export", null, (s, e) =>
            {
                // Only a DataTable data source can be exported; with any other source the item
                // does nothing.
                DataTable table = view.GridControl.DataSource as DataTable;
                if (table == null)
                    return;
                using (SaveFileDialog dialog = new SaveFileDialog() { Filter = "CSV|*.csv" })
                {
                    if (dialog.ShowDialog() != DialogResult.OK)
                        return;
                    List<string> lines = new List<string>();
                    // The header row holds the raw column names, unquoted.
                    lines.Add(string.Join(",", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                    foreach (DataRow row in table.Rows)
                        lines.Add(string.Join(",", row.ItemArray.Select(v => "\"" + Util.ToOrionString(v).Replace("\"", "\"\"") + "\"")));
                    File.WriteAllLines(dialog.FileName, lines);
                }
            });
            view.GridControl.ContextMenuStrip = menu;
        }

        /// <summary>
        /// Makes every editor inside the control read-only.
        /// </summary>
        public static void DisableControls(Control control)
        {
            // Recurses into containers, so nested editors are also made read-only.
            foreach (Control ctrl in control.Controls)
            {
                BaseEdit edit = ctrl as BaseEdit;
                if (edit != null)
                    edit.Properties.ReadOnly = true;
                DisableControls(ctrl);
            }
        }

        /// <summary>
        /// Keeps the dates inside the chosen financial year.
        /// </summary>
        public static void SetDateBoundary(DateEdit[] dates)
        {
            // With no financial year chosen, the editors keep their existing limits.
            if (FinancialYearDetail == null)
                return;
            foreach (DateEdit date in dates)
            {
                // Each bound is set only when the year has that date, so an open-ended year limits
                // one side only.
                if (FinancialYearDetail.StartDate.HasValue)
                    date.Properties.MinValue = FinancialYearDetail.StartDate.Value;
                if (FinancialYearDetail.EndDate.HasValue)
                    date.Properties.MaxValue = FinancialYearDetail.EndDate.Value;
            }
        }

        public static void LoadExchangeOnControl(ComboBoxEdit control, bool AddAll, string Status)
        {
            // The list is rebuilt with an optional "ALL" first, then the exchange IDs in cache
            // order. A null cache leaves only "ALL", or nothing.
            control.Properties.Items.Clear();
            if (AddAll)
                control.Properties.Items.Add("ALL");
            foreach (ExchangeDetail exchange in exchangemaster ?? new List<ExchangeDetail>())
                control.Properties.Items.Add(exchange.ExchangeID);
        }

        public static void LoadSegmentOnControl(ComboBoxEdit control, string Exchange, string Status, bool AddAll)
        {
            control.Properties.Items.Clear();
            if (AddAll)
                control.Properties.Items.Add("ALL");
            // Only segments whose ExchangeID equals Exchange exactly are listed, in cache order.
            foreach (SegmentDetail segment in (segmentmaster ?? new List<SegmentDetail>()).Where(xx => xx.ExchangeID == Exchange))
                control.Properties.Items.Add(segment.SegmentID);
        }

        /// <summary>
        /// A code may hold capital letters and digits only.
        /// </summary>
        public static bool PatternTesting(string Value)
        {
            // The star matches an empty string, so null and "" pass. "AB12" passes, while "ab12"
            // and "AB-1" fail.
            return Regex.IsMatch(Value ?? string.Empty, "^[A-Z0-9]*$");
        }
        #endregion

        #region Caches
        /// <summary>
        /// The caches below are null until LoadCaches runs.
        /// </summary>
        public static List<Dravonix.Models.Masters.StateMaster> StateMaster;
        public static List<Dravonix.Models.Masters.CountryMaster> CountryMaster;
        public static List<ExchangeDetail> exchangemaster;
        public static List<SegmentDetail> segmentmaster;
        static List<StaticCodes> StaticCodeList;
        static List<NSDLStaticCodes> NSDLStaticCodeList;
        static List<CDSLStaticCodes> CDSLStaticCodeList;
        static List<OrionParameter> FirmParameters;
        static List<SegmentParameter> SegmentParameters;

        /// <summary>
        /// The codes of one type (and of one parent code when given) as a Code/Name table for
        /// lookups.
        /// </summary>
        public static DataTable GetStaticCode(string CodeType, string ParentCode = null)
        {
            // A null ParentCode applies no parent filter, while an empty string filters for an
            // empty parent code.
            return ToCodeTable(StaticCodeList, CodeType, ParentCode);
        }

        public static DataTable GetNSDLStaticCode(string CodeType, string ParentCode = null)
        {
            // NSDL and CDSL codes are copied into StaticCodes so that one ToCodeTable serves all
            // three lists.
            return ToCodeTable((NSDLStaticCodeList ?? new List<NSDLStaticCodes>()).Select(xx => new StaticCodes() { CodeType = xx.CodeType, ParentCode = xx.ParentCode, Code = xx.Code, Desc = xx.Desc }), CodeType, ParentCode);
        }

        public static DataTable GetCDSLStaticCode(string CodeType, string ParentCode = null)
        {
            return ToCodeTable((CDSLStaticCodeList ?? new List<CDSLStaticCodes>()).Select(xx => new StaticCodes() { CodeType = xx.CodeType, ParentCode = xx.ParentCode, Code = xx.Code, Desc = xx.Desc }), CodeType, ParentCode);
        }

        static DataTable ToCodeTable(IEnumerable<StaticCodes> codes, string CodeType, string ParentCode)
        {
            // Matching on CodeType and ParentCode is exact and case-sensitive. No match gives a
            // table with no rows.
            return (codes ?? new List<StaticCodes>()).Where(xx => xx.CodeType == CodeType && (ParentCode == null || xx.ParentCode == ParentCode))
                .Select(xx => new StaticCodeData() { Code = xx.Code, Name = xx.Desc })
                .ToList().ToDataTable();
        }

        /// <summary>
        /// The value of a firm parameter; empty when the firm does not set it.
        /// </summary>
        public static string GetFirmParameters(string ParamName)
        {
            // The first parameter with exactly this name wins. A null cache or no match gives an
            // empty string.
            OrionParameter param = (FirmParameters ?? new List<OrionParameter>()).FirstOrDefault(xx => xx.ParamName == ParamName);
            return param == null ? string.Empty : param.ParamValue;
        }

        /// <summary>
        /// The segment marked default, of the given exchange or of any with "ALL".
        /// </summary>
        public static SegmentParameter GetDefaultSegment(string Exchange)
        {
            // Loaded lazily once, and again only after LoadCaches clears it. A null reply is kept
            // as an empty list, so it is not fetched again.
            if (SegmentParameters == null)
                SegmentParameters = DB.GetSegmentParameter(string.Empty, string.Empty) ?? new List<SegmentParameter>();
            // "ALL" accepts every exchange, and the first segment flagged "Y" in list order is
            // returned. With none, an empty SegmentParameter comes back, never null.
            return SegmentParameters.Where(xx => Exchange == "ALL" || xx.ExchangeID == Exchange)
                .FirstOrDefault(xx => xx.DefaultFlag == "Y") ?? new SegmentParameter();
        }

        /// <summary>
        /// The transaction value above which a DIS needs dual verification; null when the firm sets
        /// none.
        /// </summary>
        public static double? GetHighTrxValue()
        {
            // The parameter's text is converted by Util.ToNumberDouble.
            return Util.ToNumberDouble(GetFirmParameters("HIGH_TRX_VALUE"));
        }
        #endregion

        #region Help objects
        /// <summary>
        /// The row chosen or validated by the last lookup, as the model its help type lists.
        /// </summary>
        public static object HelpObject;

        /// <summary>
        /// Several help types share one model, such as SCRIP and ISIN with ScripMaster. A help type
        /// missing here leaves the raw DataRow as the help object.
        /// </summary>
        static readonly Dictionary<HelpTypeEnum, Type> HelpTypes = new Dictionary<HelpTypeEnum, Type>
        {
            { HelpTypeEnum.SCRIP, typeof(ScripMaster) }, { HelpTypeEnum.ISIN, typeof(ScripMaster) },
            { HelpTypeEnum.APMaster, typeof(APMasterHelp) }, { HelpTypeEnum.RefSlabMaster, typeof(ReferralSlabidMasterHelp) },
            { HelpTypeEnum.BankMaster, typeof(BankMaster) }, { HelpTypeEnum.Branch, typeof(BranchMaster) },
            { HelpTypeEnum.SubBranch, typeof(BranchMaster) }, { HelpTypeEnum.Client, typeof(ClientMasterHelp) },
            { HelpTypeEnum.BG, typeof(ClientMasterHelp) }, { HelpTypeEnum.ClientUCCModification, typeof(ClientMaster) },
            { HelpTypeEnum.Region, typeof(RegionMaster) }, { HelpTypeEnum.Zone, typeof(ZoneMaster) },
            { HelpTypeEnum.RM, typeof(RMMasterHelp) }, { HelpTypeEnum.Dealer, typeof(DealerMaster) },
            { HelpTypeEnum.Introducer, typeof(IntroducerMasterHelp) }, { HelpTypeEnum.FamilyGroup, typeof(FamilyGroupMaster) },
            { HelpTypeEnum.BrokerageSlab, typeof(BrokerageSlabMaster) }, { HelpTypeEnum.BrokerageTypeSlab, typeof(BrokerageSlabMaster) },
            { HelpTypeEnum.ExpenseSlab, typeof(ExpenseSlabMaster) }, { HelpTypeEnum.ExpenseCode, typeof(ExpenseMasterHelp) },
            { HelpTypeEnum.Symbol, typeof(SymbolHelp) }, { HelpTypeEnum.ContractMaster, typeof(ContractMasterHelp) },
            { HelpTypeEnum.Kyc, typeof(KYCRegistrationData) }, { HelpTypeEnum.InterestCycle, typeof(InterestCycle) },
            { HelpTypeEnum.ADVInterestCycle, typeof(ADVInterestCycle) }, { HelpTypeEnum.ALInterestCycle, typeof(ALInterestCycle) },
            { HelpTypeEnum.TMChargeCycle, typeof(Dravonix.Models.Financial.TMChargeCycle) }, { HelpTypeEnum.TMInterestSlab, typeof(Dravonix.Models.TM.TMInterestSlab) },
            { HelpTypeEnum.MSMSlab, typeof(MonthSchemeMaster) }, { HelpTypeEnum.IPO, typeof(IPOMaster) },
            { HelpTypeEnum.ProductID, typeof(PMProductMaster) }, { HelpTypeEnum.ProductScripCodeHelp, typeof(PMProductScrip) },
            { HelpTypeEnum.CustomCharges, typeof(CustomMapping) }, { HelpTypeEnum.Rights, typeof(CorporateAction) },
            { HelpTypeEnum.Depository, typeof(DepositoryMaster) }, { HelpTypeEnum.FinancialGroup, typeof(FinancialGroupHelp) },
            { HelpTypeEnum.BankIFSC, typeof(BankIFSCHelp) },
        };

        /// <summary>
        /// The NSDL lookups' model types, used the same way by SetNSDLHelpObject.
        /// </summary>
        static readonly Dictionary<NSDLHelpTypeEnum, Type> NSDLHelpTypes = new Dictionary<NSDLHelpTypeEnum, Type>
        {
            { NSDLHelpTypeEnum.Client, typeof(NSDLClientMasterHelp) }, { NSDLHelpTypeEnum.ClientAO, typeof(NSDLClientAOMasterHelp) },
            { NSDLHelpTypeEnum.Branch, typeof(NSDLBranchMaster) }, { NSDLHelpTypeEnum.SubBranch, typeof(NSDLBranchMaster) },
            { NSDLHelpTypeEnum.RM, typeof(NSDLRMMasterHelp) }, { NSDLHelpTypeEnum.Region, typeof(NSDLRegionMaster) },
            { NSDLHelpTypeEnum.Zone, typeof(ZoneMaster) }, { NSDLHelpTypeEnum.ISIN, typeof(NSDLISINMasterHelp) },
            { NSDLHelpTypeEnum.FamilyGroup, typeof(NSDLFamilyGroupMaster) }, { NSDLHelpTypeEnum.BankMaster, typeof(NSDLBankMaster) },
            { NSDLHelpTypeEnum.ExpenseCode, typeof(NSDLExpenseMasterHelp) }, { NSDLHelpTypeEnum.InterestCycle, typeof(NSDLInterestCycle) },
            { NSDLHelpTypeEnum.BillCycle, typeof(NSDLBillingCycleHelp) }, { NSDLHelpTypeEnum.IntroBillCycle, typeof(NSDLBillingCycle) },
            { NSDLHelpTypeEnum.NSDLDP, typeof(Dravonix.Models.NSDL.NSDLDPMasterHelp) }, { NSDLHelpTypeEnum.ExpenseSlab, typeof(NSDLExpenditureSlabMaster) },
        };

        /// <summary>
        /// The CDSL lookups' model types, used the same way by SetCDSLHelpObject.
        /// </summary>
        static readonly Dictionary<CDSLHelpTypeEnum, Type> CDSLHelpTypes = new Dictionary<CDSLHelpTypeEnum, Type>
        {
            { CDSLHelpTypeEnum.Client, typeof(CDSLClientMasterHelp) }, { CDSLHelpTypeEnum.ClientAO, typeof(CDSLClientAOMasterHelp) },
            { CDSLHelpTypeEnum.Branch, typeof(CDSLBranchMaster) }, { CDSLHelpTypeEnum.SubBranch, typeof(CDSLBranchMaster) },
            { CDSLHelpTypeEnum.RM, typeof(CDSLRMMasterHelp) }, { CDSLHelpTypeEnum.Region, typeof(CDSLRegionMaster) },
            { CDSLHelpTypeEnum.Zone, typeof(ZoneMaster) }, { CDSLHelpTypeEnum.ISIN, typeof(Dravonix.Models.CDSL.Masters.CDSLISINMasterHelp) },
            { CDSLHelpTypeEnum.CDSLDP, typeof(Dravonix.Models.CDSL.Masters.CDSLDPMasterHelp) }, { CDSLHelpTypeEnum.FamilyGroup, typeof(CDSLFamilyGroupMaster) },
            { CDSLHelpTypeEnum.ExpenseCode, typeof(CDSLExpenseMasterHelp) }, { CDSLHelpTypeEnum.InterestCycle, typeof(CDSLInterestCycle) },
            { CDSLHelpTypeEnum.IntroBillCycle, typeof(CDSLBillingCycle) }, { CDSLHelpTypeEnum.ExpenseSlab, typeof(CDSLExpenditureSlabMaster) },
        };

        public static void SetHelpObject(object sender, HelpTypeEnum HelpType, DataRow row)
        {
            Type type;
            // An unmapped help type passes a null type, which keeps the row unconverted.
            SetHelpObject(sender, HelpTypes.TryGetValue(HelpType, out type) ? type : null, row);
        }

        public static void SetNSDLHelpObject(object sender, NSDLHelpTypeEnum HelpType, DataRow row)
        {
            Type type;
            SetHelpObject(sender, NSDLHelpTypes.TryGetValue(HelpType, out type) ? type : null, row);
        }

        public static void SetCDSLHelpObject(object sender, CDSLHelpTypeEnum HelpType, DataRow row)
        {
            Type type;
            SetHelpObject(sender, CDSLHelpTypes.TryGetValue(HelpType, out type) ? type : null, row);
        }

        /// <summary>
        /// Turns the row into its model (the row itself for types that have none) and keeps it in
        /// G.HelpObject and in the sender's own HelpObject field when it has one.
        /// </summary>
        static void SetHelpObject(object sender, Type type, DataRow row)
        {
            object value = row;
            // The model type is known only at run time, so Util.ToObject is made generic by
            // reflection and called with the row. A null row stays null.
            if (type != null && row != null)
                value = typeof(Util).GetMethod("ToObject").MakeGenericMethod(type).Invoke(null, new object[] { row });
            // Each lookup overwrites the previous help object.
            HelpObject = value;
            // GetField finds only a public instance field named HelpObject. A null sender, or a
            // field of another type, is left untouched.
            System.Reflection.FieldInfo field = sender?.GetType().GetField("HelpObject");
            if (field != null && field.FieldType == typeof(object))
                field.SetValue(sender, value);
        }
        #endregion
    }
}
