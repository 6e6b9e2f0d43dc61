/*
 * Holds a single list of BSEUATClientDetail records, which stays null until it is set.
 */
using System.Collections.Generic;

namespace Dravonix.Models.UCCAPI
{
    public class BSEUATAPI
    {
        public List<BSEUATClientDetail> CLIENTDETAILS_V5 { get; set; }
    }
}
