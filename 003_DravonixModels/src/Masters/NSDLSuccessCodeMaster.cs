/*
 * Holds a ClientCode with a nullable double RefNumber and a TokenNo, in the same form as
 * CDSLSuccessCodeMaster.
 */
namespace Dravonix.Models.Masters
{
    public class NSDLSuccessCodeMaster
    {
        public string? ClientCode
        {
            get;
            set;
        }
        public double? RefNumber
        {
            get;
            set;
        }
        public string? TokenNo
        {
            get;
            set;
        }        
    }
}
