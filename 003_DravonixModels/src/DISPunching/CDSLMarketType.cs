/*
 * A plain CDSL market-type row of four string properties, each null until set.
 */
namespace Dravonix.Models.DISPunching
{
    public class CDSLMarketType
    {
        public string CCID { get; set; }
        public string Code { get; set; }
        public string DMCode { get; set; }
        public string Name { get; set; }
    }
}
