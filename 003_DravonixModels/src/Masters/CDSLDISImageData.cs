/*
 * A single image's serial number, name, raw bytes and token, as plain settable properties.
 */
namespace Dravonix.Models.Masters
{
    public class CDSLDISImageData
    {
        public double? SerialNo { get; set; }
        public string ImageName { get; set; }
        public byte[] ImageData { get; set; }
        public string TokenNo { get; set; }
    }
}
