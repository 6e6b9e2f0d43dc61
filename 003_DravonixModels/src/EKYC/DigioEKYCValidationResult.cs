/*
 * Wraps a single liveness-check result under the LIVENESS_CHECK property name.
 */
namespace Dravonix.Models.EKYC
{
    public class DigioEKYCValidationResult
    {
        public DigioEKYCLIVENESSCHECK LIVENESS_CHECK { get; set; }
    }
}
