/*
 * Holds two small models. One counts error and success results. The other is a client row with a
 * code, a name and an optional open date.
 */
using System;

namespace Dravonix.Models.Masters.NSDLClientAO
{
    public class NSDLSECountModif
    {
        /// <summary>
        /// Both counts are int, so they start at zero until they are set.
        /// </summary>
        public int TotalError { get; set; }
        public int TotalSuccess { get; set; }
    }
    public class NSDLVariableModif
    {
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        /// <summary>
        /// Null means no open date is known for the client.
        /// </summary>
        public DateTime? OpenDate { get; set; }
    }
}
