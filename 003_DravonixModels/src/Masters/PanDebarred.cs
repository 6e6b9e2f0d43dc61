/*
 * Records one debarment order against an entity and PAN: order date, period, DIN, NSE circular
 * number and date, revoke date, particulars and a Delete marker string, with RowDetail carried
 * alongside.
 */
using System;

using FluentValidation;

using Dravonix.Models.MastersValidator;

using System.Web;
using Dapper;

namespace Dravonix.Models.Masters
{
    public class PanDebarred
    {

        //Request Parameters

        public string RowDetail { get; set; }
        //Model Parameters
        public string FirmID { get; set; }
        public DateTime? OrderDate { get; set; }
        public string EntityName { get; set; }
        public string Pan { get; set; }
        public string Period { get; set; }
        public string Din { get; set; }
        public string NSECircular { get; set; }
        public DateTime? NSECircularDate { get; set; }
        /// <summary>
        /// RevokeDate is nullable, so a record may carry no revoke date.
        /// </summary>
        public DateTime? RevokeDate { get; set; }
        public string Particular { get; set; }
        public string Delete { get; set; }
    }
}
