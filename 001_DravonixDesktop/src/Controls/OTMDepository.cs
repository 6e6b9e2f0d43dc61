namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// Depository accounts of a TM client: the same section as ODepository (same grid, members
    /// and CheckUCCLinking button).
    /// </summary>
    public class OTMDepository : ODepository
    {
    }
}
