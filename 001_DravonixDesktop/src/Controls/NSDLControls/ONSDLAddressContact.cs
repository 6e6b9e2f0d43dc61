/*
 * Builds the address-and-contact section of the client master view on ONSDLSectionControl. The
 * constructor creates the address editors, each with a field name, then the contact editors with
 * null in that place, and last the address grid. Of the address block, only the address type
 * editor is kept in a field. Every contact editor is kept, so code outside the class reads and
 * sets the phone, mobile, e-mail and flag values through these public fields.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Dravonix.Desktop.Controls.NSDLControls
{
    /// <summary>
    /// Client master view: the client's addresses (grid and the shown address) and its contact
    /// numbers, e-mail and flags.
    /// </summary>
    public class ONSDLAddressContact : ONSDLSectionControl
    {
        public GridControl AddressGridControl;
        public GridView AddressGridView;
        public TextEdit AddressTypeDetail;
        public TextEdit PhoneText;
        public TextEdit MobileISDText;
        public TextEdit MobileText;
        public CheckEdit MobileFlag;
        public TextEdit EmailID;
        public CheckEdit EmailFlag;
        public TextEdit FaxText;
        public CheckEdit SMSFlag;
        public CheckEdit FamilyFlagEmail;
        public CheckEdit FamilyFlagMobile;

        public ONSDLAddressContact()
        {
            AddressTypeDetail = Editor<TextEdit>("Address Type", "AddressType");
            // The return values of the remaining address editors are dropped, so no field of this
            // class refers to them.
            Editor<TextEdit>("Address Line 1", "AddressLine1");
            Editor<TextEdit>("Address Line 2", "AddressLine2");
            Editor<TextEdit>("Address Line 3", "AddressLine3");
            Editor<TextEdit>("City", "AddressCity");
            Editor<TextEdit>("Pincode", "AddressPincode");
            Editor<TextEdit>("State", "AddressState");
            Editor<TextEdit>("Country", "AddressCountry");
            // From here on the second argument is null, unlike the address editors above, which
            // each pass a field name.
            PhoneText = Editor<TextEdit>("Phone", null);
            MobileISDText = Editor<TextEdit>("Mobile ISD", null);
            MobileText = Editor<TextEdit>("Mobile", null);
            MobileFlag = Editor<CheckEdit>("Mobile Flag", null);
            EmailID = Editor<TextEdit>("Email ID", null);
            EmailFlag = Editor<CheckEdit>("Email Flag", null);
            FaxText = Editor<TextEdit>("Fax", null);
            SMSFlag = Editor<CheckEdit>("SMS Flag", null);
            FamilyFlagEmail = Editor<CheckEdit>("Family Flag Email", null);
            FamilyFlagMobile = Editor<CheckEdit>("Family Flag Mobile", null);
            // The grid is created after all editors, and the out parameter fills AddressGridView
            // in the same call.
            AddressGridControl = Grid("AddressGridControl", out AddressGridView);
            Name = "ONSDLAddressContact";
        }
    }
}
