/*
 * Adds an AMC date, a bill date and an ApplyOn string to OrionRequest.
 */
using FluentValidation;
using System;

namespace Dravonix.Models.Process
{
    public class NSDLAMCRequest : OrionRequest
    {
        public DateTime? AMCDate { get; set; }
        public DateTime? BillDate { get; set; }

        public string ApplyOn { get; set; }
    }
}
