/*
 * Holds a ClientCode with a RefNumber and a TokenNo, all nullable. RefNumber is typed Double?, the
 * same type as the double? in NSDLSuccessCodeMaster.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLSuccessCodeMaster
    {
        public string? ClientCode
        {
            get;
            set;
        }
        public Double? RefNumber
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
