/*
 * Declares no members, so its instances carry no data of their own.
 */
namespace Dravonix.Models.Response;


public class OrionResponse
{
}
