namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Has no members, so anything mapped onto it carries no data.
    /// </summary>
    public class FirmBankDetail
    {
    }
}
