namespace Dravonix.Models.Masters
{
	/// <summary>
	/// A report request row for branch changes, inheriting DravonixRequest fields.
	/// </summary>
	public class BranchModificationReport : DravonixRequest
	{
		public string ClientCode { get; set; }

		public string Name { get; set; }

		public string NewSubBranch { get; set; }
	}
}
