using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// The KYC header rules the client master screens run: the same rules as
    /// ClientKYCMasterValidator, under the name the screens use.
    /// </summary>
    public class ClientKYCMasterValidation : ClientKYCMasterValidator
    {
    }
}
