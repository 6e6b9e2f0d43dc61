/*
 * Wraps a list of CAPCustodianTransaction items in one request; the list is null until assigned.
 */
using Dravonix.Models.Custodian;
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Trade
{
  public class CAPCustodianContractNoteRequest : DravonixRequest
  {
    public List<CAPCustodianTransaction> reqlist { get; set; }
  }
}
