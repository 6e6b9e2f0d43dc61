/*
 * Lookup entry like CodeMaster that also carries the code type and a PCode value.
 */
using System.ComponentModel.DataAnnotations;


using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class CodeMasterFull
    {
        public string CodeType { get; set; }
        public string PCode { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
