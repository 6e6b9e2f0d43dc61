/*
 * Declares two classes with no members, so their instances hold nothing.
 */
namespace Dravonix.Models.EKYC
{
    public class DigioEKYCAadhaar
    {
    }

    public class DigioEKYCPANDetails
    {
    }
}
