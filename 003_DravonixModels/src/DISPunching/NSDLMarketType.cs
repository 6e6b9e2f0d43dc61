/*
 * Has the same four string members as CDSLMarketType but is an unrelated type, so values must be
 * copied between them.
 */
namespace Dravonix.Models.DISPunching
{
    public class NSDLMarketType
    {
        public string CCID { get; set; }
        public string Code { get; set; }
        public string DMCode { get; set; }
        public string Name { get; set; }
    }
}
