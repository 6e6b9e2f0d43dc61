/*
 * Holds a single SegmentID string, null by default.
 */
namespace Dravonix.Models.Masters
{
	public class DistinctSegment
	{
		public string SegmentID { get; set; }
	}
}
