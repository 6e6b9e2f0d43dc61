using DevExpress.XtraEditors;

namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// The nominee section of the UCC modification screen: the client master's nominee control,
    /// whose nomination-opted lookup that screen names NomOptFlagLookUp.
    /// </summary>
    public class ONomineeAddressModify : ONomineeAddress
    {
        public LookUpEdit NomOptFlagLookUp => OptedSelection;
    }
}
