namespace Dravonix.Models.Reports
{
    /// <summary>
    /// Account row listed with the bill and trade reports; nothing here reads its fields.
    /// </summary>
    public class AccountMasterReport
    {
    }
}
