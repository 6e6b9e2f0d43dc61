
/*
 * One remiser with code, name, post and post code, TDS category and section, and a GSTEnable text
 * flag.
 */
namespace Dravonix.Models.Masters
{
    public class RemiserMaster
    {
        public string FirmID { get; set; }
        public string RemiserCode { get; set; }
        public string RemiserName { get; set; }
        public string RemiserPost { get; set; }
        public string RemiserPostCode { get; set; }
        public string RemiserPostCodeName { get; set; }
        public string TDSCategory { get; set; }
        public string TDSSection { get; set; }
        public string GSTEnable { get; set; }
    }
}
