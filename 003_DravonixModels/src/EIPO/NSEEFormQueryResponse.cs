/*
 * Status and reason for an e-form query, with the matching e-forms as a list.
 */
using System.Collections.Generic;
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class NSEEFormQueryResponse
    {
        public string status { get; set; }
        public string reason { get; set; }
        public List<NSEEFormResponse> eforms { get; set; }
    }
}
