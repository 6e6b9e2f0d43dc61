/*
 * Wraps a list of PowerOfAttorney lines that the constructor creates empty, so the list starts
 * non-null.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Masters
{
    public class PowerOfAttorneyDetail
    {
        public PowerOfAttorneyDetail()
        {
            powerOfs = new List<PowerOfAttorney>();
        }
        public List<PowerOfAttorney> powerOfs { get; set; }
    }

}
