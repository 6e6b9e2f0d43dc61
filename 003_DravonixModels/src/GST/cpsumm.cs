/*
 * Models a nested tax document. GSTInputDetail wraps data, which carries the period, generation
 * date, gstin and version, plus docdata, cpsumm and itcsumm. docdata lists b2b and cdnr groups:
 * each b2b holds invoices in inv, each cdnr holds notes in nt, and both inv and nt carry line
 * items. cpsumm adds nothing to docdata, so both have the same shape. Every collection is a plain
 * list that stays null until set.
 */
using System.Collections.Generic;

namespace Dravonix.Models.GST
{
    /// <summary>
    /// Line amounts here are nullable doubles, while the same-named amounts on inv are strings.
    /// </summary>
    public class items
    {
        public double? sgst { get; set; }
        public double? rt { get; set; }
        public double? num { get; set; }
        public double? txval { get; set; }
        public double? cgst { get; set; }
        public double? cess { get; set; }
        public double? igst { get; set; }
    }

    public class inv
    {
        public double? val { get; set; }
        public string rev { get; set; }
        public string itcavl { get; set; }
        public double? diffprcnt { get; set; }
        public string irn { get; set; }
        public string irngendate { get; set; }
        public string inum { get; set; }
        public string rsn { get; set; }
        public string dt { get; set; }
        public double? pos { get; set; }
        public string srctyp { get; set; }
        public string sgst { get; set; }
        public string rt { get; set; }
        public string num { get; set; }
        public string txval { get; set; }
        public string cgst { get; set; }
        public string cess { get; set; }
        public string igst { get; set; }
        public List<items> items { get; set; }
    }
    /// <summary>
    /// nt inherits every inv member, including items, and adds three string fields, so a note can
    /// be used wherever an inv is expected.
    /// </summary>
    public class nt:inv
    {
        public string suptyp { get; set; }
        public string typ { get; set; }
        public string ntnum { get; set; }
    }

    /// <summary>
    /// Totals on b2b and cdnr are stored values; nothing sums them from the nested inv or nt lists.
    /// </summary>
    public class b2b
    {
        public List<inv> inv { get; set; }
        public string trdnm { get; set; }
        public string supfildt { get; set; }
        public string supprd { get; set; }
        public string ctin { get; set; }
        public double? sgst { get; set; }
        public double? cgst { get; set; }
        public double? cess { get; set; }
        public double? igst { get; set; }
        public double? ttldocs { get; set; }
        public double? txval { get; set; }
    }
    public class cdnr
    {
        public List<nt> nt { get; set; }
        public string trdnm { get; set; }
        public string supfildt { get; set; }
        public string supprd { get; set; }
        public string ctin { get; set; }
        public double? sgst { get; set; }
        public double? cgst { get; set; }
        public double? cess { get; set; }
        public double? igst { get; set; }
        public string nttyp { get; set; }
        public double? ttldocs { get; set; }
        public double? txval { get; set; }
    }

    public class docdata
    {
        public List<b2b> b2b { get; set; }
        public List<cdnr> cdnr { get; set; }
    }

    /// <summary>
    /// Declares no members of its own, so it carries exactly docdata's b2b and cdnr lists.
    /// </summary>
    public class cpsumm:docdata
    {
       
    }

    public class data
    {
        public itcsumm itcsumm { get; set; }
        public double? rtnprd { get; set; }
        public docdata docdata { get; set; }
        public string gendt { get; set; }
        public string gstin { get; set; }
        public double? version { get; set; }
        public cpsumm cpsumm { get; set; }
    }

    public class GSTInputDetail
    {
        public data data { get; set; }
    }
}
