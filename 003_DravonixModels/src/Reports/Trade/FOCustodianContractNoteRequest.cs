/*
 * Wraps a list of FOCustodianTransaction items in one request; the list is null until assigned.
 */
using Dravonix.Models.Custodian;
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Trade
{
  public class FOCustodianContractNoteRequest : DravonixRequest
  {
    public List<FOCustodianTransaction> reqlist { get; set; }
  }
}
