/*
 * DigioEKYCRequestDetails declares no members, so an instance carries no data.
 */
namespace Dravonix.Models.EKYC
{
    public class DigioEKYCRequestDetails
    {

    }
}
