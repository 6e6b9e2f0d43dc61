/*
 * Builds the bank section of the account modification screen on ONSDLSectionControl. The
 * constructor creates one captioned editor per bank field, each with its field name, and then the
 * bank grid. Apart from the Primary check box, which is not stored, each editor is kept in a
 * public field for outside code.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Dravonix.Desktop.Controls.NSDLControls
{
    /// <summary>
    /// Account modification: the account's bank accounts (grid and the focused account's fields).
    /// </summary>
    public class ONSDLBankAccountOpeningDetail : ONSDLSectionControl
    {
        public GridControl BankGridControl;
        public GridView BankGridView;
        public TextEdit AccountIDText;
        public TextEdit AccountTypeText;
        public TextEdit IFSCText;
        public TextEdit MICRCodeText;
        public TextEdit BankNameText;
        public TextEdit AddressLine1Text;
        public TextEdit AddressLine2Text;
        public TextEdit AddressLine3Text;
        public TextEdit CityText;
        public TextEdit PincodeText;
        public TextEdit StateText;
        public TextEdit OtherStateText;
        public TextEdit CountryText;

        public ONSDLBankAccountOpeningDetail()
        {
            // The returned check box is discarded. It is created with the field name PrimaryFlag,
            // the same name the Primary editor of ONSDLBankDetailView uses.
            Editor<CheckEdit>("Primary", "PrimaryFlag");
            AccountIDText = Editor<TextEdit>("Account No", "BankAccountNumber");
            AccountTypeText = Editor<TextEdit>("Account Type", "BankAccountType");
            IFSCText = Editor<TextEdit>("IFSC", "BankIFSC");
            MICRCodeText = Editor<TextEdit>("MICR", "BankMICR");
            BankNameText = Editor<TextEdit>("Bank Name", "BankName");
            AddressLine1Text = Editor<TextEdit>("Address Line 1", "BankAddress1");
            AddressLine2Text = Editor<TextEdit>("Address Line 2", "BankAddress2");
            AddressLine3Text = Editor<TextEdit>("Address Line 3", "BankAddress3");
            CityText = Editor<TextEdit>("City", "BankCity");
            PincodeText = Editor<TextEdit>("Pincode", "BankPincode");
            StateText = Editor<TextEdit>("State", "BankState");
            // The same field name string appears for the Other State editor of
            // ONSDLBankDetailView, so changing it in only one of the two places would make the
            // sections pass different names.
            OtherStateText = Editor<TextEdit>("Other State", "BankSateOther");
            CountryText = Editor<TextEdit>("Country", "BankCountry");
            // Grid sets BankGridView through its out parameter while returning the control, once
            // every editor exists.
            BankGridControl = Grid("BankGridControl", out BankGridView);
            Name = "ONSDLBankAccountOpeningDetail";
        }
    }
}
