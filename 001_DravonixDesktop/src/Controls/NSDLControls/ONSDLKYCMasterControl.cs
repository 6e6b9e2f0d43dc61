/*
 * Builds a panel of labelled KYC editors, none tied to a grid row, so the code that loads and
 * saves an account reads and writes each public field directly. Check boxes hold "Y" or "N", and
 * the six look-ups show Name while holding Code. RefreshControl resets them all through the base.
 */
using DevExpress.XtraEditors;

namespace Dravonix.Desktop.Controls.NSDLControls
{
    /// <summary>
    /// Account modification: the KYC fields of an NSDL account (parentage, occupation, flags,
    /// Aadhaar, income and net worth, nomination and communication settings).
    /// </summary>
    public class ONSDLKYCMasterControl : ONSDLSectionControl
    {
        public TextEdit FatherPrefix;
        public TextEdit FatherName;
        /// <summary>
        /// Once a row of its list is picked, this holds that row's Code, as do the other five
        /// look-ups set up in the constructor.
        /// </summary>
        public LookUpEdit Occupation;
        public TextEdit NomineeGuardian;
        public TextEdit SEBIRegNo;
        /// <summary>
        /// Each check box here gets "Y" and "N" as its checked and unchecked values from the base,
        /// so code that fills it must pass those strings, not a bool.
        /// </summary>
        public CheckEdit Saral;
        public CheckEdit AddressProofNotSubmitted;
        public CheckEdit PositiveConformation;
        public CheckEdit EStatement;
        public CheckEdit BenfAddressLocal;
        public CheckEdit CreditIndicator;
        public CheckEdit AutoPledgeIndicator;
        public TextEdit AadharNo;
        public CheckEdit AadharAuthUIDAI;
        public TextEdit VID;
        public TextEdit ReasonNonAadharUpdate;
        public LookUpEdit BSDAFlagLookUp;
        public CheckEdit RGESSFlag;
        public CheckEdit CustodialFlag;
        public TextEdit NetWorthNumber;
        public DateEdit NetWorthDate;
        public LookUpEdit AnnualIncomeLookUp;
        public DateEdit AnnualIncomeDate;
        public TextEdit LEIText;
        public LookUpEdit NominationFlag;
        public LookUpEdit ModeOfOperation;
        public LookUpEdit CommToBeSent;
        public CheckEdit NomineeStatementFlag;

        public ONSDLKYCMasterControl()
        {
            // Passing null as the field leaves the editor out of row binding, and its name comes
            // from the caption without spaces, e.g. "Father Prefix" gives "FatherPrefixEdit";
            // editors flow into the panel in call order.
            FatherPrefix = Editor<TextEdit>("Father Prefix", null);
            FatherName = Editor<TextEdit>("Father Name", null);
            Occupation = Editor<LookUpEdit>("Occupation", null);
            NomineeGuardian = Editor<TextEdit>("Nominee Guardian", null);
            SEBIRegNo = Editor<TextEdit>("SEBI Reg. No", null);
            Saral = Editor<CheckEdit>("Saral", null);
            AddressProofNotSubmitted = Editor<CheckEdit>("No Address Proof", null);
            PositiveConformation = Editor<CheckEdit>("Positive Confirm.", null);
            EStatement = Editor<CheckEdit>("E-Statement", null);
            BenfAddressLocal = Editor<CheckEdit>("Address Local", null);
            CreditIndicator = Editor<CheckEdit>("Standing Instr.", null);
            AutoPledgeIndicator = Editor<CheckEdit>("Auto Pledge", null);
            AadharNo = Editor<TextEdit>("Aadhar No", null);
            AadharAuthUIDAI = Editor<CheckEdit>("Aadhar Auth.", null);
            VID = Editor<TextEdit>("VID", null);
            ReasonNonAadharUpdate = Editor<TextEdit>("No Aadhar Reason", null);
            BSDAFlagLookUp = Editor<LookUpEdit>("BSDA Flag", null);
            RGESSFlag = Editor<CheckEdit>("RGESS", null);
            CustodialFlag = Editor<CheckEdit>("Custodial", null);
            NetWorthNumber = Editor<TextEdit>("Net Worth", null);
            NetWorthDate = Editor<DateEdit>("Net Worth Date", null);
            AnnualIncomeLookUp = Editor<LookUpEdit>("Annual Income", null);
            AnnualIncomeDate = Editor<DateEdit>("Annual Income Date", null);
            LEIText = Editor<TextEdit>("LEI No", null);
            NominationFlag = Editor<LookUpEdit>("Nomination", null);
            ModeOfOperation = Editor<LookUpEdit>("Mode Of Operation", null);
            CommToBeSent = Editor<LookUpEdit>("Comm. Sent To", null);
            NomineeStatementFlag = Editor<CheckEdit>("Nominee Statement", null);
            // Every look-up here expects a data source with Code and Name columns: the Code goes
            // into EditValue and the Name is displayed. No data source is set in this class.
            foreach (LookUpEdit edit in new[] { Occupation, BSDAFlagLookUp, AnnualIncomeLookUp, NominationFlag, ModeOfOperation, CommToBeSent })
            {
                edit.Properties.ValueMember = "Code";
                edit.Properties.DisplayMember = "Name";
            }
            Name = "ONSDLKYCMasterControl";
        }

        /// <summary>
        /// Clears every editor to null and the check boxes to "N"; there is no grid, so nothing
        /// else is reset.
        /// </summary>
        public void RefreshControl()
        {
            RefreshAction();
        }
    }
}
