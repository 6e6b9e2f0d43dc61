/*
 * Wraps a list of KYCRegistrationData; the list is null until assigned.
 */
using System.Collections.Generic;

namespace Dravonix.Models.KYC
{
    public class KYCRegistrationRequest
    {
        public List<KYCRegistrationData> KYCData { get; set; }

    }
}
