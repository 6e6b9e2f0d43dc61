/*
 * Pairs a file path with a Sequence and a SnapType, all strings. Ordering by Sequence is therefore
 * textual, so "10" sorts before "9".
 */
namespace Dravonix.Models.Import
{
    public class SnapSortImportFile
    {
        public string FilePath { get; set; }
        public string Sequence { get; set; }
        public string SnapType { get; set; }
    }
}
