/*
 * Holds one report line for an AccountID: a Particular text, Debit and Credit as nullable doubles,
 * and an FTDate. No balance is computed here, and a null amount is distinct from zero.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class VallanReport
    {
        public string? AccountID
        {
            get;
            set;
        }
        public string? Particular
        {
            get;
            set;
        }
        public double? Debit
        {
            get;
            set;
        }
        public double? Credit
        {
            get;
            set;
        }
        public DateTime? FTDate
        {
            get;
            set;
        }
    }
}
