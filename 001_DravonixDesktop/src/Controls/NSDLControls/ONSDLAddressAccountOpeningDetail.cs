/*
 * Builds the address section of the account modification screen on top of ONSDLSectionControl. The
 * constructor asks the base class for one captioned editor per address field, pairing each with a
 * field name, and then for the address grid. Each editor that outside code needs is kept in a
 * public field. The Primary check box is created but not kept, so no field of this class refers to
 * it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Dravonix.Desktop.Controls.NSDLControls
{
    /// <summary>
    /// Account modification: the account's addresses (grid and the focused address's fields).
    /// </summary>
    public class ONSDLAddressAccountOpeningDetail : ONSDLSectionControl
    {
        public GridControl AddressGridControl;
        public GridView AddressGridView;
        public TextEdit AddressTypeDetail;
        public TextEdit AddressLine1Text;
        public TextEdit AddressLine2Text;
        public TextEdit AddressLine3Text;
        public TextEdit CityText;
        public TextEdit PincodeText;
        public TextEdit DistrictText;
        public TextEdit StateText;
        public TextEdit OtherStateText;
        public TextEdit CountryText;

        public ONSDLAddressAccountOpeningDetail()
        {
            AddressTypeDetail = Editor<TextEdit>("Address Type", "AddressType");
            Editor<CheckEdit>("Primary", "AddressPrimary");
            AddressLine1Text = Editor<TextEdit>("Address Line 1", "AddressLine1");
            AddressLine2Text = Editor<TextEdit>("Address Line 2", "AddressLine2");
            AddressLine3Text = Editor<TextEdit>("Address Line 3", "AddressLine3");
            CityText = Editor<TextEdit>("City", "AddressCity");
            PincodeText = Editor<TextEdit>("Pincode", "AddressPincode");
            DistrictText = Editor<TextEdit>("District", "District");
            StateText = Editor<TextEdit>("State", "AddressState");
            OtherStateText = Editor<TextEdit>("Other State", "AddressStateOther");
            CountryText = Editor<TextEdit>("Country", "AddressCountry");
            // Grid returns the grid control and hands back its view through the out parameter, so
            // one call sets both fields, after every editor above has been created.
            AddressGridControl = Grid("AddressGridControl", out AddressGridView);
            Name = "ONSDLAddressAccountOpeningDetail";
        }
    }
}
