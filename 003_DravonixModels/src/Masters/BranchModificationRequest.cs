/*
 * A DravonixRequest that adds a client code, a name, an optional FromDate and ToDate, and a
 * NewSubBranch value.
 */
using Dravonix.Models.MastersValidator;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dravonix.Models.Masters
{
    public class BranchModificationRequest : DravonixRequest
    {
        public string ClientCode { get; set; }
        public string Name { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string NewSubBranch { get; set; }
    }
}
