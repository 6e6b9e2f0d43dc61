/*
 * Carries one registration entry for a request, adding registration, identity, branch, status and
 * contact fields to whatever OrionRequest supplies. Both verification values are strings rather
 * than booleans, so the values they accept come from the code that sets them.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.KYC
{
    public class KYCRegistrationData : OrionRequest
    {
        public string RegType { get; set; }
        public string RegNo { get; set; }
        public string AccID { get; set; }
        public string PanNo { get; set; }
        public string Name { get; set; }
        public DateTime? DOB { get; set; }
        public DateTime? RegDate { get; set; }
        public string BranchID { get; set; }
        public string SUBBranchID { get; set; }
        public string ClientType { get; set; }
        public string Status { get; set; }
        public string MobileNo { get; set; }
        public string EmailID { get; set; }
        public string MobileVarification { get; set; }
        public string EmailIDVarification { get; set; }
    }
}
