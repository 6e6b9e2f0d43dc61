/*
 * Carries one named firm parameter, and the static GetParameters builds a fixed default list of
 * them.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Parameters
{
    public class OrionParameter
    {
        /// <summary>
        /// Each call returns a new list holding exactly one parameter. Only FirmID comes from the
        /// argument, so a null firmid is stored as null.
        /// </summary>
        public static List<OrionParameter> GetParameters(string firmid)
        {
            return new List<OrionParameter>()
            {
                new OrionParameter()
                {
                    FirmID = firmid,
                    ParamName = "DEPOSIT_VARIANCE_TYPE",
                    ParamDesc = "Margin Deposit Variance Type",
                    ParamValue = "MEMVAR"
                }
            };
        }
        public string FirmID { get; set; }
        public string ParamName { get; set; }
        public string ParamDesc { get; set; }
        public string ParamValue { get; set; }
        
    }
}
