/*
 * Records one change to a product's composition as paired old and new values for scrip code and
 * name, weightage, start date and version, with ChangeType naming the kind of change.
 */
using System;

namespace Dravonix.Models.PMS
{
    public class ProductDetailVersionLog
    {
        public string ProductID { get; set; }
        public string OldScripCode { get; set; }
        public string OldScripName { get; set; }
        public string NewScripCode { get; set; }
        public string NewScripName { get; set; }
        public double? OldWeightage { get; set; }
        public double? NewWeightage { get; set; }
        public DateTime? OldStartDate { get; set; }
        public DateTime? NewStartDate { get; set; }
        public string OldVersion { get; set; }
        public string NewVersion { get; set; }
        public string ChangeType { get; set; }
    }
}
