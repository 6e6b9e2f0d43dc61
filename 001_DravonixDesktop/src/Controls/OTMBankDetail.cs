namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// Bank accounts of a TM client: the same section as OBankDetail (same grid and members).
    /// </summary>
    public class OTMBankDetail : OBankDetail
    {
    }
}
