/*
 * Holds one depository link of a client, with text flags and two optional POA dates, as plain
 * properties with no behaviour.
 */
using System;
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class NSDLDepositoryDetail
    {
       public string SerialNo { get; set; }
       public string FirmID { get; set; }
       public string ClientCode { get; set; }
       public string DepositoryType { get; set; }
       public string DepositoryID { get; set; }
       public string DepositoryClientID { get; set; }
       public string POAFlag { get; set; }
       public string POAID { get; set; }
       public string PrimaryFlag { get; set; }
       /// <summary>
       /// POAActiveDate and POAInactiveDate are separate optional dates; nothing here checks that
       /// the inactive date falls after the active one.
       /// </summary>
       public Nullable<DateTime> POAActiveDate { get; set; }
       public Nullable<DateTime> POAInactiveDate { get; set; }
       public string POAMarginFlag { get; set; }
       /// <summary>
       /// Delete is a plain string marker with no behaviour in this class; whatever reads it
       /// decides what values mean.
       /// </summary>
       public string Delete { get; set; }
       public string DepositoryName { get; set; }
       public string Addendum { get; set; }
    }
}
