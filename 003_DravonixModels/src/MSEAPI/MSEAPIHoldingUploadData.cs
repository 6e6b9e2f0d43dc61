namespace Dravonix.Models.MSEAPI
{
    public class MSEAPIHoldingUploadData
    {
    }
}
