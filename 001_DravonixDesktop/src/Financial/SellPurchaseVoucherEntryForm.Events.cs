/*
 * Wires the sell/purchase voucher entry form's controls and line grid to their handlers, then
 * keeps GST and TDS values on voucher lines in step with the chosen branch state, client state,
 * rate and amount. Init loads the lookup sources and the two state tables that ResetGSTValue
 * searches, and it subscribes every handler, so none of them fire before it runs. Changes to the
 * client state, branch state, ISD flag or branch code all end in ResetGSTValue, which recomputes
 * tax on every row. GridView1_ValidatingEditor recomputes only the focused row when an account,
 * amount, rate or TDS cell is edited. The attachment handlers keep a single GlobalImage for the
 * voucher, create or update it from a closed Scanner form, and save it with a delete flag through
 * DB.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dravonix.Models;
using Dravonix.Models.Financial;
using Dravonix.Models.Financial.Voucher;
using Dravonix.Models.Masters;
using Dravonix.Models.Reports.Masters;
using Dravonix.Utility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Repository;
using DevExpress.Utils;

namespace Dravonix.Desktop.Financial
{
	public partial class SellPurchaseVoucherEntryForm : XtraForm
	{
		/// <summary>
		/// Initialize
		/// </summary>
		private void Init()
		{
			try
			{
				G.SetDateBoundary(new DateEdit[] { VoucherDateEdit });
				VoucherPrefixGridLookUpEdit.QueryPopUp += new CancelEventHandler(VoucherPrefixGridLookUpEdit_QueryPopUp);
				// The date is defaulted before its EditValueChanged handler is attached further
				// down, so this first assignment does not trigger GetTDSMaster.
				VoucherDateEdit.EditValue = DateTime.Now.Date;
				// Voucher types are loaded with the "SP" filter; the grid handlers later compare
				// the selected type against "SV" and "PV".
				VoucherTypeLookUpEdit.Properties.DataSource = DB.GetVoucherTypeMaster("SP");
				VoucherTypeLookUpEdit.EditValueChanged += new EventHandler(VoucherTypeLookUpEdit_EditValueChanged);
				G.LoadExchangeOnControl(ExchangeComboBoxEdit, false, "A");
				ExchangeComboBoxEdit.EditValueChanged += new EventHandler(ExchangeComboBoxEdit_EditValueChanged);
				SegmentComboBoxEdit.EditValueChanged += new EventHandler(SegmentComboBoxEdit_EditValueChanged);
				VoucherDateEdit.EditValueChanged += new EventHandler(VoucherDateEdit_EditValueChanged);
				// Client states keep every GST state, while branch states keep only those with a
				// registration number, so ResetGSTValue can find a branch's StateType and
				// registration numbers only for registered states.
				List<GSTStateMaster> stateList = DB.GetGSTStateMaster();
				tblClientState = stateList.ToDataTable();
				ClientGSTGridLookUpEdit.Properties.DataSource = tblClientState;
				tblBranchState = stateList.Where(xx => !string.IsNullOrEmpty(xx.RegistrationNo)).ToList().ToDataTable();
				BranchGSTGridLookUpEdit.Properties.DataSource = tblBranchState;
				// The checkbox is hidden, but its CheckedChanged handler is still attached below.
				RoundAmountCheckEdit.Visible = false; 
				PaymentModeLookUpEdit.DataSource = G.GetStaticCode("00034");
				DCFlagRepositoryItemLookUpEdit.DataSource = G.GetStaticCode("00035");
				RefreshAction();
				gridView1.ValidatingEditor += new BaseContainerValidateEditorEventHandler(GridView1_ValidatingEditor);
				gridView1.ValidateRow += new ValidateRowEventHandler(GridView1_ValidateRow);
				gridView1.InitNewRow += new InitNewRowEventHandler(GridView1_InitNewRow);
				gridControl1.Enabled = false;
				AccountIdHelpButtonEdit.Validating += new CancelEventHandler(AccountIdHelpButtonEdit_Validating);
				BranchHelpButtonEdit.Validating += new CancelEventHandler(BranchHelpButtonEdit_Validating);
				TDSSectionLookUpEdit.EditValueChanged += new EventHandler(TDSSectionLookUpEdit_EditValueChanged);
				InvoiceNoTextEdit.EditValueChanged += new EventHandler(InvoiceNoTextEdit_EditValueChanged);
				// The client GST lookup, branch GST lookup and ISD combo all lead to
				// ResetGSTValue, so a change to any of them retaxes all lines.
				ClientGSTGridLookUpEdit.EditValueChanged += ClientGSTGridLookUpEdit_EditValueChanged;
				BranchGSTGridLookUpEdit.EditValueChanged += BranchGSTGridLookUpEdit_EditValueChanged;
				DocumnetSimpleButton.Click += new EventHandler(DocumnetSimpleButton_Click);
				DeleteDocSimpleButton.Click += new EventHandler(DeleteDocSimpleButton_Click);
				ISDInvoiceComboBoxEdit.EditValueChanged += ISDInvoiceComboBoxEdit_EditValueChanged;
				RoundAmountCheckEdit.CheckedChanged += RoundAmountCheckEdit_CheckedChanged;
			}
			catch (Exception Ex)
			{
				Logger.Log(Ex);
				OrionMessageBox.Show(Ex.Message);
			}
		}
		/// <summary>
		/// Refuses rounding when the firm parameter PV_ROUND_OFF_ACCOUNT is empty; setting the
		/// value back to "N" raises this event again, but the "Y" test then fails, so it stops
		/// there.
		/// </summary>
		private void RoundAmountCheckEdit_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (Util.ToOrionString(RoundAmountCheckEdit.EditValue).Equals("Y") && Util.IsNullOrEmpty(G.GetFirmParameters("PV_ROUND_OFF_ACCOUNT")))
				{
					OrionMessageBox.Show("Round Off control account {PV_ROUND_OFF_ACCOUNT} not defined in Firm Parameters.");
					RoundAmountCheckEdit.EditValue = "N";
				}
			}
			catch (Exception)
			{

				// Errors are rethrown to the caller of the event rather than logged or shown here.
				throw;
			}
		}
		/// <summary>
		/// Like the two GST lookup handlers below, this shows errors without logging them.
		/// </summary>
		private void ISDInvoiceComboBoxEdit_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				ResetGSTValue();
			}
			catch (Exception Ex)
			{
				OrionMessageBox.Show(Ex.Message);
			}
		}
		private void BranchGSTGridLookUpEdit_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				ResetGSTValue();
			}
			catch (Exception Ex)
			{
				OrionMessageBox.Show(Ex.Message);
			}
		}
		private void ClientGSTGridLookUpEdit_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				ResetGSTValue();
			}
			catch (Exception Ex)
			{
				OrionMessageBox.Show(Ex.Message);
			}
		}
		/// <summary>
		/// Invoice date follows invoice number: typing a number fills an empty invoice date from
		/// the voucher date, a date already present is kept, and clearing the number clears the
		/// date.
		/// </summary>
		private void InvoiceNoTextEdit_EditValueChanged(object sender, EventArgs e)
		{
			if (!Util.IsNullOrEmpty(InvoiceNoTextEdit.EditValue))
			{
				if (InvoiceDateEdit.EditValue == null)
				{
					InvoiceDateEdit.EditValue = VoucherDateEdit.EditValue;
				}
			}
			else
			{
				InvoiceDateEdit.EditValue = null;
			}
		}
		private void TDSSectionLookUpEdit_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				// Picks the tblTDS rows whose Section equals the selected section; the first match
				// supplies the TDS percentage and control account, and no match leaves both fields
				// as they were.
				List<TDSSection> tdsMaster = Util.ToListof<TDSSection>(tblTDS).Where(x => x.Section == Util.ToOrionString(TDSSectionLookUpEdit.EditValue)).ToList();
				if (tdsMaster != null && tdsMaster.Count > 0)
				{
					TDSPercentNumberEdit.EditValue = tdsMaster.FirstOrDefault().Percentage;
					TDSCodeTextEdit.EditValue = tdsMaster.FirstOrDefault().ControlAC;
				}
			}
			catch (Exception Ex)
			{
				OrionMessageBox.Show(Ex.Message);
			}
		}
		/// <summary>
		/// Grid View1 Validating Editor
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void GridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
		{
			// Each branch below handles one focused column; a null value returns early and is
			// accepted, and a failed check sets ErrorText and Valid = false so the grid keeps the
			// editor open.
			try
			{
				string VoucherType = Util.ToOrionString(VoucherTypeLookUpEdit.EditValue);
				if (gridView1.FocusedColumn.FieldName.Equals("AccountID", StringComparison.OrdinalIgnoreCase))
				{
					// The name is cleared before the null check, so emptying the account cell also
					// empties its name.
					gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "AccountName", string.Empty);
					if (e.Value == null) return;
					// The typed account value is not looked up; the client last chosen in
					// ClientCodeHelpButtonEdit is used, and e.Value only has to be non-null.
					ClientMasterHelp selectedClient = (ClientCodeHelpButtonEdit.HelpObject as ClientMasterHelp);
					if (selectedClient == null)
					{
						e.ErrorText = "Invalid Client Code";
						e.Valid = false;
						return;
					}
					else
					{
						// A status of "Closed" or "Registered", in any letter case, is rejected;
						// an empty status is accepted.
						if (!string.IsNullOrEmpty(selectedClient.ClientStatus))
						{
							if (selectedClient.ClientStatus.Equals("Closed", StringComparison.InvariantCultureIgnoreCase) ||
								selectedClient.ClientStatus.Equals("Registered", StringComparison.InvariantCultureIgnoreCase))
							{
								e.ErrorText = "Account Status is Closed or Registered";
								e.Valid = false;
								return;
							}
						}
					}
					//Set the client name
					gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "AccountName", selectedClient.ClientName);
					gridView1.FocusedColumn = gridView1.Columns["AccountName"];
					// HSN code is filled only into an empty cell: "SV" vouchers take it from the
					// client's first general ledger entry, other types use PVHSNCode or, when that
					// is empty, the firm's GSTServiceCode.
					if (Util.ToOrionString(VoucherTypeLookUpEdit.EditValue).Equals("SV"))
					{
						if (string.IsNullOrEmpty(Util.ToOrionString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "HSNCode"))))
						{
							List<GeneralLedger> lstGeneral = DB.GetGeneralLedger(selectedClient.ClientCode);
							if (lstGeneral != null && lstGeneral.Count > 0)
							{
								gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "HSNCode", lstGeneral.FirstOrDefault().HSNCode);
							}
						}
					}
					else
					{
						if (string.IsNullOrEmpty(Util.ToOrionString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "HSNCode"))))
						{
							if (string.IsNullOrEmpty(PVHSNCode))
							{
								gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "HSNCode", G.FirmMasterDetail.GSTServiceCode);
							}
							else
							{
								gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "HSNCode", PVHSNCode);
							}
						}
					}
				}
				else if (gridView1.FocusedColumn.FieldName.Equals("Amount", StringComparison.OrdinalIgnoreCase))
				{
					if (e.Value == null) return;
					double? amt = Util.ToNumberDouble(e.Value);
					// Amounts must be positive; re-entering the stored amount returns before the
					// tax is recomputed.
					if (!amt.HasValue || amt <= 0)
					{
						e.ErrorText = "Amount Should Be Greater Then 0";
						e.Valid = false;
						return;
					}
					if (Util.ToNumberDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Amount")) == amt.Value)
					{
						//No change
						return;
					}
					double GSTPer = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "GSTPer"));
					// Example: amount 1000 at GSTPer 18 with equal states gives CGST = round(1000
					// × 9 / 100, 2) = 90, plus 90 in SGST when the branch type is "S" or in UGST
					// otherwise, and IGST 0; with different states IGST is 180 and the rest 0.
					if (BranchState == ClientState || ClientState.Equals("XX"))
					{
						gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "CGST", Math.Round(amt.Value * (GSTPer / 2) / 100, 2));
						if (BranchStateType.Equals("S"))
						{
							gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "SGST", Math.Round(amt.Value * (GSTPer / 2) / 100, 2));
							gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UGST", 0);
						}
						else
						{
							gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "SGST", 0);
							gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UGST", Math.Round(amt.Value * (GSTPer / 2) / 100, 2));
						}
						gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "IGST", 0);
					}
					else
					{
						gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "CGST", 0);
						gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "SGST", 0);
						gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "IGST", Math.Round(amt.Value * (GSTPer / 1) / 100, 2));
						gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UGST", 0);
					}
					// Only "PV" vouchers carry TDS, rounded up to a whole unit: 1234 at 1% gives
					// 12.34, stored as 13, with the taxable value set to the line amount; other
					// types get zero for both.
					if (Util.ToOrionString(VoucherTypeLookUpEdit.EditValue).Equals("PV"))
					{
						double TDSPer = Util.ToNumberDouble(TDSPercentNumberEdit.EditValue) ?? 0;
						gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "TDSAmount", Math.Ceiling(amt.Value * TDSPer / 100));
						gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "TDSTaxableValue", amt.Value);
					}
					else
					{
						gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "TDSAmount", 0);
						gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "TDSTaxableValue", 0);
					}
				}
				else if (gridView1.FocusedColumn.FieldName.Equals("GSTPer", StringComparison.OrdinalIgnoreCase))
				{
					if (e.Value == null) return;
					double? GSTPer = Util.ToNumberDouble(e.Value);
					// The stored rate is read before validation so an unchanged rate can return
					// early; a new rate is applied to the stored Amount, and TDS is not
					// recalculated here.
					double oldper = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "GSTPer"));
					if (!GSTPer.HasValue || GSTPer <= 0)
					{
						e.ErrorText = "GST % Should Be Greater Then 0";
						e.Valid = false;
						return;
					}
					if (GSTPer.Value == oldper)
					{
						//No change
						return;
					}
					double amt = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Amount"));
					// As in the amount edit, matching states or the "XX" client state split the
					// rate between CGST and either SGST or UGST.
					if (BranchState.Equals(ClientState) || ClientState.Equals("XX"))
					{
						gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "CGST", Math.Round(amt * (GSTPer.Value / 2) / 100, 2));
						if (BranchStateType.Equals("S"))
						{
							gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "SGST", Math.Round(amt * (GSTPer.Value / 2) / 100, 2));
							gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UGST", 0);
						}
						else
						{
							gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "SGST", 0);
							gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UGST", Math.Round(amt * (GSTPer.Value / 2) / 100, 2));
						}
						gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "IGST", 0);
					}
					else
					{
						gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "CGST", 0);
						gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "SGST", 0);
						gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "IGST", Math.Round(amt * (GSTPer.Value / 1) / 100, 2));
						gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UGST", 0);
					}
				}
				else if (gridView1.FocusedColumn.FieldName.Equals("TDSAmount", StringComparison.OrdinalIgnoreCase))
				{
					if (e.Value == null) return;
					double? amt = Util.ToNumberDouble(e.Value);
					// A typed TDS amount may be any value of zero or more on "PV" vouchers, must
					// be exactly 0 on other types, and is rejected if it is not numeric.
					if (Util.ToOrionString(VoucherTypeLookUpEdit.EditValue).Equals("PV"))
					{
						if (!amt.HasValue || amt < 0)
						{
							e.ErrorText = "TDS Amount Should Be >= 0";
							e.Valid = false;
							return;
						}
					}
					else
					{
						if (!amt.HasValue || amt != 0)
						{
							e.ErrorText = "TDS Amount Should Be 0";
							e.Valid = false;
							return;
						}
					}

				}
			}
			catch (Exception ex)
			{
				// Exceptions are logged and shown; e.Valid is not set here.
				Logger.Log(ex);
				OrionMessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Any change to a row of the table this handler is attached to recalculates the debit and
		/// credit totals.
		/// </summary>
		private void Tbl_RowChanged(object sender, DataRowChangeEventArgs e) { TotalDebitCredit(); }
		/// <summary>
		/// On Validatig Branch help button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BranchHelpButtonEdit_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// GST parameters are reloaded here, and ResetGSTValue reloads them again after
				// reading the lookups.
				GetGSTParameters();
				ResetGSTValue();
			}
			catch (Exception Ex)
			{
				OrionMessageBox.Show(Ex.Message);
			}
		}
		/// <summary>
		/// Form Closing
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Frm_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				#region Edit The voucher List
				// The sender is the voucher view form; a null EditVoucher means no voucher was
				// picked for editing, so the entry form is left as it is.
				SPVoucher voucher = (sender as SellPurchaseVoucherViewForm).EditVoucher;
				if (voucher == null) return;
				ShowData(voucher);
				#endregion
			}
			catch (Exception Ex)
			{
				Logger.Log(Ex);
				OrionMessageBox.Show(Ex.Message);
			}
		}
		#region Changed Voucher Date
		private void VoucherDateEdit_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				// A new voucher date reloads the TDS master.
				GetTDSMaster();
			}
			catch (Exception Ex)
			{
				OrionMessageBox.Show(Ex.Message);
			}
		}
		#endregion
		#region Attachments
		private void DocumnetSimpleButton_Click(object sender, EventArgs e) { ShowVoucherImage(); }
		/// <summary>
		/// Reads the scanned bytes and file name from the closed Scanner; only when both are
		/// present is an existing attachment updated in place or a new one built from
		/// GlobalVoucher's token, type and number. Nothing is saved to DB here.
		/// </summary>
		private void Scn_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				byte[] formData = ((Scanner)sender).ByteFormData;
				string fileName = ((Scanner)sender).FileName;
				if (GlobalImage != null)
				{
					//Edit
					if (formData != null && fileName != null)
					{
						GlobalImage.UploadFileName = fileName;
						GlobalImage.UploadData = formData;
					}
				}
				else
				{
					//New
					if (formData != null && fileName != null)
					{
						GlobalImage = new VoucherImage()
						{
							DeleteFlag = "N",
							TokenNo = Util.ToOrionString(GlobalVoucher.TokenNo),
							UploadData = formData,
							VoucherType = GlobalVoucher.VoucherType,
							VoucherNo = Util.ToOrionString(GlobalVoucher.VoucherNo),
							UploadFileName = fileName
						};
					}
				}
			}
			catch (Exception Ex)
			{
				Logger.Log(Ex);
				OrionMessageBox.Show(Ex.Message);
			}
		}
		private void DeleteDocSimpleButton_Click(object sender, EventArgs e)
		{
			// After confirmation the attachment is saved with DeleteFlag "Y" through
			// InsertUpdateVoucherImage, the returned id is shown as a whole number, and the form
			// drops its reference and disables the button; with no attachment nothing happens.
			if (OrionMessageBox.Show("Are You Sure You Want to Delete This Document?",
				"Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
			{
				if (GlobalImage != null)
				{
					GlobalImage.DeleteFlag = "Y";
					decimal docID = DB.InsertUpdateVoucherImage(GlobalImage);
					OrionMessageBox.Show(string.Format("{0:0} Document Deleted Successfully.", Convert.ToInt32(docID)));
					GlobalImage = null;
					DeleteDocSimpleButton.Enabled = false;
				}
			}
		}
		#endregion
		/// <summary>
		/// Re-reads the client and branch states from the lookups, takes the branch type and
		/// registration number from tblBranchState, fills empty states from tblGST defaults, and
		/// then recomputes CGST, SGST, UGST and IGST on every grid row.
		/// </summary>
		private void ResetGSTValue()
		{
			DataTable tbl = gridControl1.DataSource as DataTable;
			string ISDInvoice = Util.ToOrionString(ISDInvoiceComboBoxEdit.EditValue);
			#region DataBind
			ClientState = Util.ToOrionString(ClientGSTGridLookUpEdit.EditValue);
			BranchState = Util.ToOrionString(BranchGSTGridLookUpEdit.EditValue);
			BranchStateType = string.Empty;
			// Every row whose StateID matches is visited; for a match, an ISD flag of "Y" needs an
			// ISD registration number, otherwise the flag is set to "N", a message is shown, and
			// this call returns before any row is retaxed.
			foreach (DataRow dr in tblBranchState.Rows)
			{
				if (dr["StateID"].ToString().Equals(BranchState))
				{
					if (ISDInvoice != null && ISDInvoice == "Y" && string.IsNullOrEmpty(Util.ToOrionString(dr["ISDRegistrationNo"])))
					{
						ISDInvoiceComboBoxEdit.EditValue = "N";
						OrionMessageBox.Show("ISD Registration number is not defined.");
						return;
					}
					if (ISDInvoice != null && ISDInvoice == "Y" && !string.IsNullOrEmpty(Util.ToOrionString(dr["ISDRegistrationNo"])))
					{
						// The registration field shows the ISD number for "Y" and the regular
						// number for "N"; any other flag value, or an empty number, leaves the
						// field unchanged.
						BrGSTISDRegistrationNoTextEdit.EditValue = Util.ToOrionString(dr["ISDRegistrationNo"]);
					}
					else if (ISDInvoice == "N" && !string.IsNullOrEmpty(Util.ToOrionString(dr["RegistrationNo"])))
					{
						BrGSTISDRegistrationNoTextEdit.EditValue = Util.ToOrionString(dr["RegistrationNo"]);
					}
					BranchStateType = dr["StateType"].ToString();
				}
			}
			#endregion
			bool BranchStateEmpty = string.IsNullOrEmpty(BranchState);
			GetGSTParameters();
			// Only the first tblGST row is read, and its values fill the client state and branch
			// state only where those are still empty.
			if (tblGST != null && tblGST.Rows.Count > 0)
			{
				if (string.IsNullOrEmpty(ClientState))
				{
					ClientState = tblGST.Rows[0]["ClientState"].ToString();
				}
				// The branch state type is taken from the parameters only when the branch lookup
				// was empty before GetGSTParameters filled it with the default state. A state
				// chosen in the lookup that isn't found in tblBranchState leaves the type empty,
				// and the split then goes to UGST, not SGST.
				if (string.IsNullOrEmpty(BranchStateType) && BranchStateEmpty)
				{
					BranchStateType = tblGST.Rows[0]["BranchStateType"].ToString();
				}
				if (string.IsNullOrEmpty(BranchState))
				{
					BranchState = tblGST.Rows[0]["BranchState"].ToString();
				}
			}
			if (tbl != null && tbl.Rows.Count > 0)
			{
				foreach (DataRow dr in tbl.Rows)
				{
					// Example: a row with amount 500 at GSTPer 12 and different states gets IGST =
					// round(500 × 12 / 100, 2) = 60 and zero in the other three columns.
					double GSTPer = Convert.ToDouble(dr["GSTPer"]);
					#region Branch State and Client State argument
					// Recomputes every row with the current states, so a change of client, branch
					// or ISD registration updates tax on lines entered earlier. As in the rate
					// edit, "XX" is treated as intra-state here.
					if (BranchState.Equals(ClientState) || ClientState.Equals("XX"))
					{
						dr["CGST"] = Math.Round(Convert.ToDouble(dr["Amount"]) * (GSTPer / 2) / 100, 2);
						if (BranchStateType.Equals("S"))
						{
							dr["SGST"] = Math.Round(Convert.ToDouble(dr["Amount"]) * (GSTPer / 2) / 100, 2);
							dr["UGST"] = 0;
						}
						else
						{
							dr["SGST"] = 0;
							dr["UGST"] = Math.Round(Convert.ToDouble(dr["Amount"]) * (GSTPer / 2) / 100, 2);
						}
						dr["IGST"] = 0;
					}
					else
					{
						dr["CGST"] = 0;
						dr["SGST"] = 0;
						dr["IGST"] = Math.Round(Convert.ToDouble(dr["Amount"]) * (GSTPer) / 100, 2);
						dr["UGST"] = 0;
					}
					#endregion
				}
			}
		}
	}
}
