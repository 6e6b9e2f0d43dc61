/*
 * Groups saved filters. FilterMaster names a filter for a user, and FilterDetail holds key-value
 * pairs. FilterMasterDetail carries lists of both, and each row carries a Token string.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Masters
{
    public class FilterMasterDetail
    {
        /// <summary>
        /// Both lists start empty rather than null, so callers can add to them or enumerate them at
        /// once.
        /// </summary>
        public FilterMasterDetail()
        {
            filterDetails = new List<FilterDetail>();
            filterMasters = new List<FilterMaster>();
        }

        public List<FilterDetail> filterDetails { get; set; }
        public List<FilterMaster> filterMasters { get; set; }
    }

    public class FilterMaster
    {
        public string Token { get; set; }
        public string UserID { get; set; }
        public string FilterID { get; set; }
        public string FilterName { get; set; }
    }

    public class FilterDetail
    {
        public string Token { get; set; }
        public string FilterKey { get; set; }
        public string FilterValue { get; set; }
    }

}
