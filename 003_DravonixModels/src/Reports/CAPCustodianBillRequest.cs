/*
 * Adds no members to OrionRequest; only its type sets it apart.
 */
namespace Dravonix.Models.Reports
{
   public class CAPCustodianBillRequest :OrionRequest
    {
    }
}
