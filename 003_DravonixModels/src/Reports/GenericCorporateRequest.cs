/*
 * Wrap a list of alert records under one property name, one class for the current record shape and
 * one for the Old shape.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Reports
{
    public class GenericCorporateRequest
    {
        public List<HDFCBankAlertRequest> GenericCorporateAlertRequest { get; set; }
       

    }
    public class GenericCorporateRequestOld
    {
        public List<HDFCBankAlertRequestOld> GenericCorporateAlertRequest { get; set; }
  

    }
}
