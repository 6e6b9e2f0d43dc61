/*
 * Defines a slab record with four optional Double values and a mapping record that ties a slab to
 * a TMCode and account name; both share FirmID, SlabID, Description and the UpdateBy and
 * UpdateDate stamps.
 */
using FluentValidation;
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.TM
{
    public class TMInterestSlab
    {
        public String FirmID { get; set; }
        public String SlabID { get; set; }
        public String Description { get; set; }
        /// <summary>
        /// Each of the four values is Double?, so an unset value stays null and remains distinct
        /// from an explicit 0.
        /// </summary>
        public Double? Intraday { get; set; }
        public Double? CarryOver { get; set; }
        public Double? MTM { get; set; }
        public Double? DebitBalance { get; set; }
        public String UpdateBy { get; set; }
        public DateTime? UpdateDate { get; set; }

    }
    public class TMInterestSlabMapping
    {
        public String FirmID { get; set; }
        public String SlabID { get; set; }
        public String Description { get; set; }
        public string TMCode { get; set; }
        public string AccountName { get; set; }
        public string UpdateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
    }
}
