/*
 * All-string run options with no base class: FirmID, Flag, Process, FilePath, Status and
 * DeleteOnly.
 */
namespace Dravonix.Models.Process;

public class DPMiscellaneousImportOrProcess
{
    public string FirmID { get; set; }
    
    public string Flag { get; set; }
    
    public string Process { get; set; }
    
    public string FilePath { get; set; }

    public string Status { get; set; }

    public string DeleteOnly { get; set; }
}
