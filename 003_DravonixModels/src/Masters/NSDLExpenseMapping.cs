/*
 * Maps an AccountID and AccountType under a FirmID to a SlabID and SlabName from a StartDate, and
 * records who made the update and when.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLExpenseMapping
    {
        public string? FirmID
        {
            get;
            set;
        }
        public string? SlabID
        {
            get;
            set;
        }
        public string? SlabName
        {
            get;
            set;
        }
        public string? AccountType
        {
            get;
            set;
        }
        public string? AccountID
        {
            get;
            set;
        }
        /// <summary>
        /// StartDate is a non-nullable DateTime, unlike most dates in these models, so an unset
        /// value reads as DateTime.MinValue rather than null. UpdateDate below behaves the same
        /// way.
        /// </summary>
        public DateTime StartDate
        {
            get;
            set;
        }
        public string? UpdateBy
        {
            get;
            set;
        }
        public DateTime UpdateDate
        {
            get;
            set;
        }
    }    
}
