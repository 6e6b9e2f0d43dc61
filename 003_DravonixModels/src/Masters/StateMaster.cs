/*
 * Holds a state code and name, both Required for DataAnnotations validation.
 */
using Dravonix.Models.MastersValidator;
using System.ComponentModel.DataAnnotations;

namespace Dravonix.Models.Masters
{
    public class StateMaster
    {

        [Required]
        public string Code { get; set; }

        [Required]
        public string Name { get; set; }
    }
}
