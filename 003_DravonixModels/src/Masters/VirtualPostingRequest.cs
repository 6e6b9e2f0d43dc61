using System;

namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Request carrying a process type, a nullable posting date and a delete flag string.
    /// </summary>
    public class VirtualPostingRequest
    {
        public string ProcessType { get; set; }
        public DateTime? PostingDate { get; set; }
        public string DeleteFlag { get; set; }
    }
}
