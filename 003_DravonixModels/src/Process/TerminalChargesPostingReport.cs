/*
 * Same members as TerminalChargesPostingRequest: Month as DateTime?, a posting date and a string
 * Delete switch.
 */
using System;
using Dravonix.Models.Request;

namespace Dravonix.Models.Process;

public class TerminalChargesPostingReport : OrionRequest
{
    public DateTime? Month { get; set; }
    public DateTime? PostingDate { get; set; }
    public string Delete { get; set; }
}
