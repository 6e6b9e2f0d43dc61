/*
 * Declares three public classes, none of them with members or a base type.
 */
namespace Dravonix.Models.Penny_Drop
{
    public class merchDetailsReq
    {
    }

    public class merchDetailsRes
    {
    }

    public class responseDetails
    {
    }
}
