/*
 * Minimal code-and-name pair, usable as a lookup entry.
 */
using System.ComponentModel.DataAnnotations;


using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class CodeMaster
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
