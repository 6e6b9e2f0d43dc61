using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// The KYC header rules of a UCC modification: the client master's KYC rules, checked before the changes are posted.
    /// </summary>
    public class ClientKYCMasterModifValidation : ClientKYCMasterValidator
    {
    }
}
