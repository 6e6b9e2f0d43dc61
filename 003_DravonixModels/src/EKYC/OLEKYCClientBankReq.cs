/*
 * Carries the four bank values of a request and, unlike the sibling models, has no TokenNo key.
 */
namespace Dravonix.Models.EKYC
{
    public class OLEKYCClientBankReq
    {
        public string BankAccountNo { get; set; }
        public string BankIFSC { get; set; }
        public string BankMICR { get; set; }
        public string ChequePrintName { get; set; }
    }
}
