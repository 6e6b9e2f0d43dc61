/*
 * Builds the bank section of the client master view on ONSDLSectionControl. The constructor first
 * creates ShowData, a look-up editor given the Bank caption together with BankID and BankName. It
 * then creates one captioned editor per bank, POA, ECS and ACH field, each paired with its field
 * name, and last the bank grid. Every editor except Account No is kept in a public field, so
 * outside code can read or set it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Dravonix.Desktop.Controls.NSDLControls
{
    /// <summary>
    /// Client master view: the client's bank accounts; ShowData picks the account shown, whose
    /// ECS/ACH mandate fields can be changed.
    /// </summary>
    public class ONSDLBankDetailView : ONSDLSectionControl
    {
        public GridControl BankGridControl;
        public GridView BankGridView;
        public LookUpEdit ShowData;
        public CheckEdit ActiveCheckBoxText;
        public TextEdit BankIDText;
        public TextEdit AccountTypeText;
        public TextEdit CustomerID;
        public TextEdit BankNameText;
        public TextEdit ChequePrintNameText;
        public CheckEdit PoaFlag;
        public DateEdit PoaDate;
        public TextEdit IFSCText;
        public TextEdit MICRCodeText;
        public TextEdit AddressLine1Text;
        public TextEdit AddressLine2Text;
        public TextEdit AddressLine3Text;
        public TextEdit PincodeText;
        public TextEdit OtherStateText;
        public TextEdit CountryText;
        public CheckEdit AutoDebit;
        public TextEdit UMRN;
        public DateEdit StartDate;
        public TextEdit Limit;
        public CheckEdit UntilCancel;
        public TextEdit Frequency;
        public TextEdit Status;
        public TextEdit ACHCustomerIDText;
        public TextEdit RejectionReasonText;
        public TextEdit ACHBankAccountNoText;
        public TextEdit ACHBankNameText;
        public TextEdit ACHBankIFSCText;

        public ONSDLBankDetailView()
        {
            // ShowData is built by ShowDataEditor rather than Editor<T> and takes two field names:
            // BankID, which the Bank ID editor below also uses, and BankName, which the Bank Name
            // editor uses.
            ShowData = ShowDataEditor("Bank", "BankID", "BankName");
            ActiveCheckBoxText = Editor<CheckEdit>("Primary", "PrimaryFlag");
            BankIDText = Editor<TextEdit>("Bank ID", "BankID");
            // The Account No editor is created but not kept, so no field of this class refers to
            // it.
            Editor<TextEdit>("Account No", "BankAccountNumber");
            AccountTypeText = Editor<TextEdit>("Account Type", "BankAccountType");
            CustomerID = Editor<TextEdit>("Customer ID", "CustomerID");
            BankNameText = Editor<TextEdit>("Bank Name", "BankName");
            ChequePrintNameText = Editor<TextEdit>("Cheque Print Name", "ChequePrintName");
            PoaFlag = Editor<CheckEdit>("POA Flag", "POAFlag");
            // The type argument picks the editor class that Editor returns: POA Date and ECS Start
            // Date are DateEdit editors, and the flags are CheckEdit editors.
            PoaDate = Editor<DateEdit>("POA Date", "POADate");
            IFSCText = Editor<TextEdit>("IFSC", "BankIFSC");
            MICRCodeText = Editor<TextEdit>("MICR", "BankMICR");
            AddressLine1Text = Editor<TextEdit>("Address Line 1", "BankAddress1");
            AddressLine2Text = Editor<TextEdit>("Address Line 2", "BankAddress2");
            AddressLine3Text = Editor<TextEdit>("Address Line 3", "BankAddress3");
            PincodeText = Editor<TextEdit>("Pincode", "BankPincode");
            OtherStateText = Editor<TextEdit>("Other State", "BankSateOther");
            CountryText = Editor<TextEdit>("Country", "BankCountry");
            // The editors from Auto Debit through ECS Status use AutoDebit, UMRN and ECS-prefixed
            // field names. The ACH editors after them use ACH-prefixed names, kept apart from the
            // bank's own account number, name and IFSC above.
            AutoDebit = Editor<CheckEdit>("Auto Debit", "AutoDebit");
            UMRN = Editor<TextEdit>("UMRN", "UMRN");
            StartDate = Editor<DateEdit>("ECS Start Date", "ECSFromDate");
            Limit = Editor<TextEdit>("ECS Limit", "ECSLimit");
            UntilCancel = Editor<CheckEdit>("Until Cancel", "ECSUntilCancel");
            Frequency = Editor<TextEdit>("Frequency", "ECSFrequency");
            Status = Editor<TextEdit>("ECS Status", "ECSStatus");
            ACHCustomerIDText = Editor<TextEdit>("ACH Customer ID", "ACHCustomerID");
            RejectionReasonText = Editor<TextEdit>("Rejection Reason", "RejectionReason");
            ACHBankAccountNoText = Editor<TextEdit>("ACH Account No", "ACHBankAcNo");
            ACHBankNameText = Editor<TextEdit>("ACH Bank Name", "ACHBankName");
            ACHBankIFSCText = Editor<TextEdit>("ACH Bank IFSC", "ACHBankIFSC");
            // The grid comes last, and BankGridView is filled through the out parameter of the
            // same call.
            BankGridControl = Grid("BankGridControl", out BankGridView);
            Name = "ONSDLBankDetailView";
        }
    }
}
