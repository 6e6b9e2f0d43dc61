/*
 * Wraps a list of NSEUATAPIDetail items in a property named request.
 */
using System.Collections.Generic;

namespace Dravonix.Models.UCCAPI
{
    public class NSEUATAPI
    {
        public List<NSEUATAPIDetail> request { get; set; }
    }
}
