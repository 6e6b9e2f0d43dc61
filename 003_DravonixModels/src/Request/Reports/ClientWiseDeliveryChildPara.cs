/*
 * Holds a transaction date, book type and client code, the same as ClientWiseDeliveryMainPara,
 * with no FirmID.
 */
using System;

namespace Dravonix.Models.Request.Reports;

public class ClientWiseDeliveryChildPara
{
    public DateTime? TransactionDate { get; set; }
    public string BookType { get; set; }
    public string ClientCode { get; set; }
}
