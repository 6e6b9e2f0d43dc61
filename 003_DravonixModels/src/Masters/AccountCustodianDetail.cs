namespace Dravonix.Models.Masters
{
    public class AccountCustodianDetail
    {
    }
}
