/*
 * Request parameters that select bank registrations by firm, batch number, bank code and transfer
 * mode, all as strings.
 */
namespace Dravonix.Models.Masters
{
    public class BankRegistrationReq
    {
       public string FirmID { get; set; }
       public string BatchNo { get; set; }
       public string BankCode { get; set; }
       public string TrfMode { get; set; }
    }
}
