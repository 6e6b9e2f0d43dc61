/*
 * Plain data holders: one class carries an error count and a success count, the other a record of
 * string fields with a nullable activation date.
 */
using FluentValidation;

using System;

namespace Dravonix.Models.Masters.UCIBSEMaster
{
    public class UCCBSE
    {
        public int TotalError { get; set; }
        public int TotalSuccess { get; set; }
    }
    public class UCCBSEVariable
    {
        public string FIRM_ID{ get; set; }
        public string ACCOUNTID{ get; set; }
        public string NAME{ get; set; }
        public string EX_ID{ get; set; }
        public string SEG_ID{ get; set; }
        public DateTime? ACTIVE_DATE{ get; set; }   
    }
}
