/*
 * Adds Month as DateTime?, a posting date and a string Delete switch to the inherited FirmID.
 */
using System;
using Dravonix.Models.Request;

namespace Dravonix.Models.Process;

public class TerminalChargesPostingRequest : OrionRequest
{
    public DateTime? Month { get; set; }
    public DateTime? PostingDate { get; set; }
    public string Delete { get; set; }
}
