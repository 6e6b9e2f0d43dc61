/*
 * A status with a list of application replies in transactions.
 */
using System.Collections.Generic;
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class NSETransactions
    {
        public string status { get; set; }
        public List<NSETransactionResponse> transactions { get; set; }
    }
}
