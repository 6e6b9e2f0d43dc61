/*
 * Holds one pool account row: firm, exchange and account with the DP id, client id, DP type and
 * PoolID, all strings.
 */
using Newtonsoft.Json;
using FluentValidation;

namespace Dravonix.Models.Securities
{
    public class PoolDetail
    {
        // FirmID | Exchange | AccountID | DPID | ClientID | DPType | PoolID
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string AccountID { get; set; }
        public string DPID { get; set; }
        public string ClientID { get; set; }
        public string DPType { get; set; }
        public string PoolID { get; set; }
    }
}
