/*
 * Plain model carrying two settable integer counts, TotalError and TotalSuccess, with no logic of
 * its own.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Dravonix.Models.UCCModification.UCC.BSE
{
    public class UCCBSEModif
    {
        [Display(Name = "")]
        public int TotalError { get; set; }

        [Display(Name = "")]
        public int TotalSuccess { get; set; }

       
    }
}
