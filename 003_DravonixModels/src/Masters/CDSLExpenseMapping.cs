/*
 * Maps one account to an expense slab from a start date, with update audit fields.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLExpenseMapping
    {

        public string FirmID { get; set; }
        public string SlabID { get; set; }
        public string SlabName { get; set; }
        public string AccountType { get; set; }
        public string AccountID { get; set; }
        /// <summary>
        /// StartDate and UpdateDate are non-nullable, so an unset one reads as DateTime.MinValue,
        /// not null.
        /// </summary>
        public DateTime StartDate { get; set; }
        public string UpdateBy { get; set; }
        public DateTime UpdateDate { get; set; }
        public CDSLExpenseMapping()
        {
        }
    }
}
