/*
 * Moves a client's KYC master data between the form's editors and a ClientKYCMaster object, and
 * loads and saves the client's address, bank, depository and contact grids. The Show methods read
 * from the shared clientMasterDetail field. The KYC editors take its first kycDetail record, and
 * each grid gets a DataTable built from the matching list, with its changes accepted. The Save
 * methods read back from the editors or grid, validate with a FluentValidation validator and post
 * through ApiService to a Masters endpoint. On HTTP 200 they show the returned record count and
 * refresh the controls. Grid saves send only rows changed since the table was bound, and every
 * exception is logged and shown in a message box instead of being rethrown.
 */
using DevExpress.XtraEditors;
using FluentValidation.Results;
using Dravonix.Desktop.API;
using Dravonix.Models.Masters;
using Dravonix.Models.MastersValidator;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using FluentValidation;
using Dravonix.Models;

namespace Dravonix.Desktop.Masters
{

public partial class PMClientMasterDetailForm : XtraForm
	{
		/// <summary>
		/// Builds a ClientKYCMaster from the editors; the reverse of ClientMasterObjectToControl.
		/// Common fields come first, then one of two editor sets in okycMasterControl1 chosen by
		/// client type, then income, net worth and CKYC category, which apply to every client type.
		/// </summary>
		public ClientKYCMaster ClientMasterControlToObject()
		{
			var kyc = new ClientKYCMaster();
			kyc.ClientCode = ClientCodeHelpButtonEdit.EditValue.ToOrionString();
			kyc.PanNo = PANNoTextEdit.EditValue.ToOrionString();
			kyc.ClientType = ClientTypeLookUpEdit.EditValue.ToOrionString();
			kyc.ClientStatus = StatusLookUpEdit.EditValue.ToOrionString();
			kyc.ClientName = ClientNameTextEdit.EditValue.ToOrionString();
			kyc.Dob = DateOfBirthEdit.EditValue.ToOrionDate();
			kyc.BranchID = BranchButtonEdit.EditValue.ToOrionString();
			kyc.SubBranchID = SubBranchButtonEdit.EditValue.ToOrionString();
			kyc.RMCode = RMButtonEdit.EditValue.ToOrionString();
			kyc.FamilyID = FamilyGroupHelpButtonEdit.EditValue.ToOrionString();
			kyc.OpenDate = OpenDateEdit.EditValue.ToOrionDate();
			// Client type "I" reads the individual editors. Any other value, including an empty
			// one, falls to the else branch and reads the entity editors, so the other branch's
			// properties stay unset on the object.
			if (ClientTypeLookUpEdit.EditValue.ToOrionString() == "I")
			{
				kyc.FatherOrSpouse = okycMasterControl1.FatherSpouse.EditValue.ToOrionString();
				kyc.FatherPrefix = okycMasterControl1.FatherPrefix.EditValue.ToOrionString();
				kyc.FatherName = okycMasterControl1.FatherName.EditValue.ToOrionString();
				kyc.MotherPrefix = okycMasterControl1.MotherPrefix.Text.ToOrionString();
				kyc.MotherName = okycMasterControl1.MotherName.EditValue.ToOrionString();
				kyc.Maidenprefix = okycMasterControl1.MaidenPrefix.Text.ToOrionString();

				kyc.MaidenName = okycMasterControl1.MaidenName.EditValue.ToOrionString();

				kyc.Gender = okycMasterControl1.Gender.EditValue.ToOrionString();
				kyc.MaritalStatus = okycMasterControl1.MaritalStatus.EditValue.ToOrionString();
				kyc.ResidentialStatus = okycMasterControl1.ResidentialStatus.EditValue.ToOrionString();
				kyc.Citizenship = okycMasterControl1.Citizenship.EditValue.ToOrionString();
				kyc.Occupation = okycMasterControl1.Occupation.EditValue.ToOrionString();
				kyc.OccupationOther = okycMasterControl1.OccupationOther.EditValue.ToOrionString();
				kyc.IDProof = okycMasterControl1.IDProof.EditValue.ToOrionString();
				kyc.IDProofRef = okycMasterControl1.IDProofRef.EditValue.ToOrionString();
				kyc.IDProofExpiry = okycMasterControl1.IDProofExpDate.EditValue.ToOrionDate();
				kyc.Aadhar = okycMasterControl1.AadharNo.EditValue.ToOrionString();
				kyc.IPVEmployee = okycMasterControl1.IPVCode.EditValue.ToOrionString();
				kyc.IPVDate = okycMasterControl1.IPVDate.EditValue.ToOrionDate();
				kyc.PEP = okycMasterControl1.PEP.EditValue.ToOrionString();
			}
			else
			{
				kyc.DOC = okycMasterControl1.DOC.EditValue.ToOrionDate();
				kyc.IncorporationPlace = okycMasterControl1.IncorporationPlace.EditValue.ToOrionString();
				kyc.CIN = okycMasterControl1.CINNo.EditValue.ToOrionString();
				kyc.RegistrationNo = okycMasterControl1.RegNo.EditValue.ToOrionString();
				kyc.RegistrationDate = okycMasterControl1.RegnDate.EditValue.ToOrionDate();
				kyc.RegistrationPlace = okycMasterControl1.RegnPlace.EditValue.ToOrionString();
				kyc.RegistrationAuthority = okycMasterControl1.RegnAuthority.EditValue.ToOrionString();

				// Non-individual clients fill the same IPVEmployee, IPVDate and IDProof properties
				// as individuals, but from the second editor set with the "2" suffix, which
				// ClientMasterObjectToControl fills the same way.
				kyc.IPVEmployee = okycMasterControl1.IPVCode2.EditValue.ToOrionString();
				kyc.IPVDate = okycMasterControl1.IPVDate2.EditValue.ToOrionDate();

				kyc.IDProof = okycMasterControl1.IDProof2.EditValue.ToOrionString();
				kyc.IDProofRef = okycMasterControl1.IDProofRef2.EditValue.ToOrionString();
				kyc.IDProofExpiry = okycMasterControl1.IDProofExpDate2.EditValue.ToOrionDate();
			}
			kyc.AnnualIncome = okycMasterControl1.AnnualIncome.EditValue.ToOrionString();
			kyc.AnnualIncomeDate = okycMasterControl1.AnnualIncomeDate.EditValue.ToOrionDate();
			// NetWorth is left untouched when the editor is empty and set to null when its text is
			// exactly "0"; any other value goes through ToNumber.
			if (!okycMasterControl1.Networth.EditValue.IsNullOrEmpty())
			{
				if (okycMasterControl1.Networth.EditValue.ToOrionString().Equals("0"))
				{
					kyc.NetWorth = null;
				}
				else
				{
					kyc.NetWorth = okycMasterControl1.Networth.EditValue.ToNumber();
				}
			}
			kyc.NetWorthDate = okycMasterControl1.NetworthDate.EditValue.ToOrionDate();
			// CKYCCategory comes from the PAN's fourth character (index 3), read only when the PAN
			// is longer than three characters. For example, a PAN whose fourth character is "F"
			// gives "B", and "P" gives "01". An unlisted character, or a PAN of three characters
			// or fewer, leaves CKYCCategory unset.
			if (!PANNoTextEdit.EditValue.IsNullOrEmpty())
			{
				var panHolder = Convert.ToString(PANNoTextEdit.EditValue).Length > 3 ? Convert.ToString(PANNoTextEdit.EditValue).Substring(3, 1) : string.Empty;
				if (panHolder.Equals("P"))
				{
					kyc.CKYCCategory = "01";
				}
				else if (panHolder.Equals("F"))
				{
					kyc.CKYCCategory = "B";
				}
				else if (panHolder.Equals("H"))
				{
					kyc.CKYCCategory = "C";
				}
				else if (panHolder.Equals("C"))
				{
					kyc.CKYCCategory = "D";
				}
				else if (panHolder.Equals("A"))
				{
					kyc.CKYCCategory = "G";
				}
				else if (panHolder.Equals("J"))
				{
					kyc.CKYCCategory = "O";
				}
			}
			return kyc;
		}
		/// <summary>
		/// Fills the editors from kyc and records the loaded status and branch in the editors' Tag
		/// properties. The client-type branch below reads ClientTypeLookUpEdit after it has been
		/// set, so the loaded record's ClientType decides which editor set is filled and whether
		/// the nominee section is enabled. kyc must not be null, because the first property access
		/// would throw.
		/// </summary>
		public void ClientMasterObjectToControl(ClientKYCMaster kyc)
		{
			ClientCodeHelpButtonEdit.EditValue = kyc.ClientCode.ToOrionString();
			OpenDateEdit.EditValue = kyc.OpenDate.ToOrionDate();
			CloseDateEdit.EditValue = kyc.CloseDate.ToOrionDate();
			PANNoTextEdit.EditValue = kyc.PanNo.ToOrionString();
			ClientTypeLookUpEdit.EditValue = kyc.ClientType.ToOrionString();
			StatusLookUpEdit.EditValue = kyc.ClientStatus.ToOrionString();
			// Tag keeps the status as loaded, apart from EditValue, which the user can change
			// afterwards.
			StatusLookUpEdit.Tag = kyc.ClientStatus.ToOrionString();

			AadharSeededLookUpEdit.EditValue = kyc.AadharSeededFlag;

			// A loaded status of "05" makes the status editor read-only.
			if (StatusLookUpEdit.EditValue.ToOrionString().Equals("05"))
			{
				StatusLookUpEdit.ReadOnly = true;
			}
			ClientNameTextEdit.EditValue = kyc.ClientName.ToOrionString();

			DateOfBirthEdit.EditValue = kyc.Dob.ToOrionDate();
			BranchButtonEdit.EditValue = kyc.BranchID.ToOrionString();
			// SaveClientMaster compares this Tag with the current branch to warn when the branch
			// of a loaded client is changed.
			BranchButtonEdit.Tag = BranchButtonEdit.EditValue;
			SubBranchButtonEdit.EditValue = kyc.SubBranchID.ToOrionString();
			RMButtonEdit.EditValue = kyc.RMCode.ToOrionString();
			FamilyGroupHelpButtonEdit.EditValue = kyc.FamilyID.ToOrionString();
			if (ClientTypeLookUpEdit.EditValue.ToOrionString() == "I")
			{

				okycMasterControl1.FatherSpouse.EditValue = kyc.FatherOrSpouse.ToOrionString();
				okycMasterControl1.FatherPrefix.EditValue = kyc.FatherPrefix.ToOrionString();
				okycMasterControl1.FatherName.EditValue = kyc.FatherName.ToOrionString();
				okycMasterControl1.MotherPrefix.EditValue = kyc.MotherPrefix.ToOrionString();
				okycMasterControl1.MotherName.EditValue = kyc.MotherName.ToOrionString();
				okycMasterControl1.MaidenPrefix.EditValue = kyc.Maidenprefix.ToOrionString();

				okycMasterControl1.MaidenName.EditValue = kyc.MaidenName.ToOrionString();

				okycMasterControl1.Gender.EditValue = kyc.Gender.ToOrionString();
				okycMasterControl1.MaritalStatus.EditValue = kyc.MaritalStatus.ToOrionString();
				okycMasterControl1.ResidentialStatus.EditValue = kyc.ResidentialStatus.ToOrionString();
				okycMasterControl1.Citizenship.EditValue = kyc.Citizenship.ToOrionString();
				okycMasterControl1.Occupation.EditValue = kyc.Occupation.ToOrionString();
				okycMasterControl1.OccupationOther.EditValue = kyc.OccupationOther.ToOrionString();
				okycMasterControl1.IDProof.EditValue = kyc.IDProof.ToOrionString();
				okycMasterControl1.IDProofRef.EditValue = kyc.IDProofRef.ToOrionString();
				okycMasterControl1.IDProofExpDate.EditValue = kyc.IDProofExpiry.ToOrionDate();
				okycMasterControl1.AadharNo.EditValue = kyc.Aadhar.ToOrionString();
				okycMasterControl1.IPVCode.EditValue = kyc.IPVEmployee.ToOrionString();
				okycMasterControl1.IPVDate.EditValue = kyc.IPVDate.ToOrionDate();
				okycMasterControl1.PEP.EditValue = kyc.PEP.ToOrionString();
				// The nominee section is enabled only for individual clients; the else branch
				// disables it.
				NomineeDetailAccordionControlElement.Enabled = true;
			}
			else
			{
				okycMasterControl1.DOC.EditValue = kyc.DOC.ToOrionDate();
				okycMasterControl1.IncorporationPlace.EditValue = kyc.IncorporationPlace.ToOrionString();
				okycMasterControl1.CINNo.EditValue = kyc.CIN.ToOrionString();
				okycMasterControl1.RegNo.EditValue = kyc.RegistrationNo.ToOrionString();
				okycMasterControl1.RegnDate.EditValue = kyc.RegistrationDate.ToOrionDate();
				okycMasterControl1.RegnPlace.EditValue = kyc.RegistrationPlace.ToOrionString();
				okycMasterControl1.RegnAuthority.EditValue = kyc.RegistrationAuthority.ToOrionString();

				okycMasterControl1.IPVCode2.EditValue = kyc.IPVEmployee.ToOrionString();
				okycMasterControl1.IPVDate2.EditValue = kyc.IPVDate.ToOrionDate();

				okycMasterControl1.IDProof2.EditValue = kyc.IDProof.ToOrionString();
				okycMasterControl1.IDProofRef2.EditValue = kyc.IDProofRef.ToOrionString();
				okycMasterControl1.IDProofExpDate2.EditValue = kyc.IDProofExpiry.ToOrionDate();
				NomineeDetailAccordionControlElement.Enabled = false;
			}

			okycMasterControl1.AnnualIncome.EditValue = kyc.AnnualIncome.ToOrionString();
			okycMasterControl1.AnnualIncomeDate.EditValue = kyc.AnnualIncomeDate.ToOrionDate();
			okycMasterControl1.Networth.EditValue = kyc.NetWorth.ToOrionString();
			okycMasterControl1.NetworthDate.EditValue = kyc.NetWorthDate.ToOrionDate();

			// Called last, once every editor holds the loaded values.
			ClientMasterMainDetail();
		}
		/// <summary>
		/// Loads the first KYC record of clientMasterDetail into the editors, only when Value is
		/// non-empty and G.PatternTesting(Value) returns true. An empty kycDetail gives a null
		/// record, and the resulting exception is caught, logged and shown like any other.
		/// </summary>
		public void ShowClientMaster(string Value)
		{
			try
			{
				if (string.IsNullOrEmpty(Value))
				{
					return;
				}

				if (G.PatternTesting(Value))
				{
					ClientMasterObjectToControl(clientMasterDetail.kycDetail.FirstOrDefault());
				}
			}
			catch (Exception ex)
			{
				Logger.Log(ex.Message);
				OrionMessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Validates and posts the KYC data and, on success, saves exchange segments and refreshes
		/// the form. When FormActiveControl names the client-code editor, it runs RefreshAction and
		/// returns without saving anything.
		/// </summary>
		public void SaveClientMaster()
		{
			if (FormActiveControl.Equals("ClientCodeHelpButtonEdit"))
			{
				RefreshAction();
				return;
			}
			try
			{
				ClientKYCMaster clientKYCMaster = ClientMasterControlToObject();
				ClientKYCMasterValidation masterValidation = new ClientKYCMasterValidation();
				// A failed validation wraps the results in an ExceptionModel and returns before
				// any request is sent.
				ValidationResult results = masterValidation.Validate(clientKYCMaster);
				if (!results.IsValid)
				{
					G.ShowError(new ExceptionModel("Data Validation Failed", results));
					return;
				}
				// Warns only when a branch was recorded at load time and the current branch
				// differs from it. The save still goes ahead after the message.
				if (!string.IsNullOrEmpty(BranchButtonEdit.Tag.ToOrionString()) && BranchButtonEdit.EditValue.ToOrionString() != BranchButtonEdit.Tag.ToOrionString())
				{
					OrionMessageBox.Show("You are going to change Branch Kindly Change AP PAN in back office detail section");
				}
				ApiService apiService = new ApiService();
				HttpResponseMessage result = apiService.PostResponse("Masters/ClientMaster/Post", clientKYCMaster);
				if (result.StatusCode == HttpStatusCode.OK)
				{
					// The body is the affected record count as a decimal. Wait blocks the calling
					// thread until it is read, and the {0:0} format prints it without decimals,
					// e.g. 1 gives "1 Record Added Or Updated.".
					Task<decimal> noOfRec = result.Content.ReadAsAsync<decimal>();
					noOfRec.Wait();
					OrionMessageBox.Show(string.Format("{0:0} Record Added Or Updated.", noOfRec.Result));
					// Exchange segments are saved only after the KYC post returns 200. The main
					// control and then the KYC control are refreshed, in that order.
					SaveExchangeSegment();
					RefreshMainControl();
					okycMasterControl1.RefreshControl();
				}
				else
				{
					// A non-200 response is read as an ExceptionModel body; if it cannot be
					// deserialized that way, the exception goes to the catch below.
					G.ShowError(result.Content.ReadAsAsync<ExceptionModel>().Result);
				}
			}
			catch (Exception ex)
			{

				Logger.Log(ex.Message);
				OrionMessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Posts only the address rows changed since the grid was bound. Nothing is sent when the
		/// grid has no DataTable, no rows or no pending changes.
		/// </summary>
		public void SaveAddressDetail()
		{
			try
			{
				DataTable dt = oAddressDynamic1.AddressGridControl.DataSource as DataTable;
				if (dt != null && dt.Rows.Count > 0)
				{
					// GetChanges returns null when no row changed since the last AcceptChanges,
					// which ShowAddressDetail calls while binding.
					DataTable changes = dt.GetChanges();
					if (changes != null && changes.Rows.Count > 0)
					{
						List<AddressMaster> adr = changes.GetChanges().ToListof<AddressMaster>();
						// A null list ends the save silently, with no message.
						if (adr == null)
						{
							return;
						}
						AAddressMasterValidation addressValidation = new AAddressMasterValidation();
						ValidationResult results = addressValidation.Validate(adr);
						if (!results.IsValid)
						{
							G.ShowError(new ExceptionModel("Data Validation Failed", results));
							return;
						}
						ApiService apiService = new ApiService();
						HttpResponseMessage result = apiService.PostResponse("Masters/Address/Post", adr);
						if (result.StatusCode == HttpStatusCode.OK)

						{
							Task<decimal> noOfRec = result.Content.ReadAsAsync<decimal>();
							noOfRec.Wait();
							// Convert.ToInt32 rounds the decimal count to a whole number for the
							// message.
							OrionMessageBox.Show(Convert.ToInt32(noOfRec.Result).ToString() + " Record Affected.");
							oAddressDynamic1.RefreshAction();
							// The address control refreshes first, and ShowSavedClientDetail runs
							// after it.
							ShowSavedClientDetail();
						}
						else
						{
							G.ShowError(result.Content.ReadAsAsync<ExceptionModel>().Result);
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Log(ex.Message);
				OrionMessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Binds the address list from clientMasterDetail to the address grid, then sets column
		/// widths and default display.
		/// </summary>
		public void ShowAddressDetail(string Value)
		{
			try
			{
				DataTable dt = clientMasterDetail.addDetail.ToDataTable<AddressMaster>();
				// AcceptChanges marks every built row unchanged, so SaveAddressDetail's GetChanges
				// later picks up only the user's own additions, edits and deletions.
				dt.AcceptChanges();
				oAddressDynamic1.AddressGridControl.DataSource = dt;
				G.ResetColumnWidth(oAddressDynamic1.AddressGridView, 150);
				oAddressDynamic1.ShowDefault();
			}
			catch (Exception ex)
			{
				Logger.Log(ex.Message);
				OrionMessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Same flow as SaveAddressDetail, applied to the bank grid's changed rows and the bank
		/// validator.
		/// </summary>
		public void SaveBankDetail()
		{
			try
			{
				DataTable dt = oBankDetailDynamic1.BankGridControl.DataSource as DataTable;
				if (dt != null && dt.Rows.Count > 0)
				{
					DataTable changes = dt.GetChanges();
					if (changes != null)
					{
						// Only rows changed since ShowBankDetail accepted the table are converted
						// and sent.
						List<BankDetail> bnk = changes.GetChanges().ToListof<BankDetail>();
						if (bnk == null)
						{
							return;
						}

						BBankDetailValidation bankDetailValidation = new BBankDetailValidation();
						ValidationResult results = bankDetailValidation.Validate(bnk);
						if (!results.IsValid)
						{
							G.ShowError(new ExceptionModel("Data Validation Failed", results));
							return;
						}

						ApiService apiService = new ApiService();
						HttpResponseMessage result = apiService.PostResponse("Masters/BankDetail/Post", bnk);
						if (result.StatusCode == HttpStatusCode.OK)
						{
							// Blocks until the decimal count is read, then shows it rounded to an
							// integer.
							Task<decimal> noOfRec = result.Content.ReadAsAsync<decimal>();
							noOfRec.Wait();
							OrionMessageBox.Show(Convert.ToInt32(noOfRec.Result).ToString() + " Record Affected.");
							oBankDetailDynamic1.RefreshAction();
							ShowSavedClientDetail();
						}
						else
						{
							G.ShowError(result.Content.ReadAsAsync<ExceptionModel>().Result);
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Log(ex.Message);
				OrionMessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Binds the bank list from clientMasterDetail. AcceptChanges below clears row state so
		/// that SaveBankDetail sends only later edits.
		/// </summary>
		public void ShowBankDetail(string Value)
		{
			try
			{
				DataTable bankDt = clientMasterDetail.bankDetail.ToDataTable<BankDetail>();
				bankDt.AcceptChanges();
				oBankDetailDynamic1.BankGridControl.DataSource = bankDt;
				G.ResetColumnWidth(oBankDetailDynamic1.BankGridView, 150);
				oBankDetailDynamic1.ShowDefault();
			}
			catch (Exception ex)
			{
				Logger.Log(ex.Message);
				OrionMessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Binds the depository list from clientMasterDetail, accepting changes so that
		/// SaveDPDetail sees only rows edited afterwards.
		/// </summary>
		public void ShowDPDetail(string Value)
		{
			try
			{
				DataTable dt = clientMasterDetail.dpDetail.ToDataTable<DepositoryDetail>();
				dt.AcceptChanges();
				oDepositoryDynamic1.DepositoryGridControl.DataSource = dt;
				G.ResetColumnWidth(oDepositoryDynamic1.DepositoryGridView, 150);
				oDepositoryDynamic1.ShowDefault();
			}
			catch (Exception ex)
			{
				Logger.Log(ex.Message);
				OrionMessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Same flow as SaveAddressDetail, applied to the depository grid, validated as a list of
		/// DepositoryDetail.
		/// </summary>
		public void SaveDPDetail()
		{
			try
			{
				DataTable dt = oDepositoryDynamic1.DepositoryGridControl.DataSource as DataTable;
				if (dt != null && dt.Rows.Count > 0)
				{
					DataTable changes = dt.GetChanges();
					if (changes != null)
					{
						// A null result from ToListof stops the save before validation, with no
						// message.
						List<DepositoryDetail> dpt = changes.GetChanges().ToListof<DepositoryDetail>();
						if (dpt == null)
						{
							return;
						}

						DDepositoryDetailValidation masterValidation = new DDepositoryDetailValidation();
						ValidationResult results = masterValidation.Validate(dpt);
						if (!results.IsValid)
						{
							G.ShowError(new ExceptionModel("Data Validation Failed", results));
							return;
						}
						ApiService apiService = new ApiService();
						HttpResponseMessage result = apiService.PostResponse("Masters/DPDetail/Post", dpt);
						if (result.StatusCode == HttpStatusCode.OK)
						{
							Task<decimal> noOfRec = result.Content.ReadAsAsync<decimal>();
							noOfRec.Wait();
							OrionMessageBox.Show(Convert.ToInt32(noOfRec.Result).ToString() + " Record Affected.");
							// After a 200 response, the depository control refreshes and then
							// ShowSavedClientDetail runs.
							oDepositoryDynamic1.RefreshAction();
							ShowSavedClientDetail();
						}
						else
						{
							G.ShowError(result.Content.ReadAsAsync<ExceptionModel>().Result);
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Log(ex.Message);
				OrionMessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Same flow as SaveAddressDetail, applied to the contact grid's changed rows.
		/// </summary>
		public void SaveContactDetail()
		{
			try
			{
				DataTable dt = oContactDynamic1.ContactGridControl.DataSource as DataTable;
				if (dt != null && dt.Rows.Count > 0)
				{
					DataTable changes = dt.GetChanges();
					if (changes != null)
					{
						List<ContactDetail> cnt = changes.GetChanges().ToListof<ContactDetail>();
						if (cnt == null)
						{
							return;
						}

						CContactDetailValidation contactDetailValidation = new CContactDetailValidation();
						// The whole list of changed contacts is validated at once, and any failure
						// stops the post.
						ValidationResult results = contactDetailValidation.Validate(cnt);
						if (!results.IsValid)
						{
							G.ShowError(new ExceptionModel("Data Validation Failed", results));
							return;
						}
						ApiService apiService = new ApiService();
						HttpResponseMessage result = apiService.PostResponse("Masters/Contact/Post", cnt);
						if (result.StatusCode == HttpStatusCode.OK)
						{
							Task<decimal> noOfRec = result.Content.ReadAsAsync<decimal>();
							noOfRec.Wait();
							OrionMessageBox.Show(Convert.ToInt32(noOfRec.Result).ToString() + " Record Affected.");
							oContactDynamic1.RefreshAction();
							// ShowSavedClientDetail runs only after a successful post and the
							// contact control's refresh.
							ShowSavedClientDetail();
						}
						else
						{
							G.ShowError(result.Content.ReadAsAsync<ExceptionModel>().Result);
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Log(ex.Message);
				OrionMessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Binds the contact list from clientMasterDetail to the contact grid.
		/// </summary>
		public void ShowContactDetail(string Value)
		{
			try
			{
				DataTable dt = clientMasterDetail.contactDetail.ToDataTable<ContactDetail>();
				// Accepting changes here is what lets SaveContactDetail tell user edits apart from
				// loaded rows.
				dt.AcceptChanges();
				oContactDynamic1.ContactGridControl.DataSource = dt;
				G.ResetColumnWidth(oContactDynamic1.ContactGridView, 150);
				oContactDynamic1.ShowDefault();
			}
			catch (Exception ex)
			{
				Logger.Log(ex.Message);
				OrionMessageBox.Show(ex.Message);
			}
		}
	}
}
