/*
 * Nests a summary as itcsumm, then itcavl, then othersup and nonrevsup. These reuse the cdnr and
 * b2b classes from cpsumm.cs as single objects rather than lists, and their own tax amounts are
 * strings.
 */
namespace Dravonix.Models.GST
{
    public class othersup
    {
        public string sgst { get; set; }
        public string cgst { get; set; }
        public cdnr cdnr { get; set; }
        public string cess { get; set; }
        public string igst { get; set; }
    }

    public class nonrevsup
    {
        public string sgst { get; set; }
        public b2b b2b { get; set; }
        public string cgst { get; set; }
        public string cess { get; set; }
        public string igst { get; set; }
    }


    public class itcavl
    {
        public othersup othersup { get; set; }
        public nonrevsup nonrevsup { get; set; }
    }

    public class itcsumm
    {
        public itcavl itcavl { get; set; }
    }
}
