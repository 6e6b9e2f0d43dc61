/*
 * Declares CDSLScripMaster and NSDLScripMaster, two security-master types with identical members:
 * code, name and ISIN, BSE, NSE and MSE symbols and series, sector and security type, face value
 * and issued capital as nullable doubles, listing date, remark, and stamp and STT settings.
 * Neither derives from the other, so code handling both must use each type separately even though
 * the shapes match.
 */
using System;
using System.Data.SqlClient;


using System.Web;
using Dapper;


namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Declared next to its NSDL twin, with the same members in the same order.
    /// </summary>
    public class CDSLScripMaster
    {

        public string Code { get; set; }
        public string Name { get; set; }
        public string ISIN { get; set; }
        public string BSEGroup { get; set; }
        public string BSEExclusive { get; set; }
        public string NSESymbol { get; set; }
        public string NSESeries { get; set; }
        public string BSESymbol { get; set; }
        public string MSESymbol { get; set; }
        public string MSESeries { get; set; }
        public string Sector { get; set; }
        public string SecurityType { get; set; }
        public double? FaceValue { get; set; }
        public double? IssueCapital { get; set; }
        public DateTime? ListingDate { get; set; }
        public string Remark { get; set; }
        public string StampApply { get; set; }
        public string STTCategory { get; set; }
    }

    public class NSDLScripMaster
    {

        public string Code { get; set; }
        public string Name { get; set; }
        public string ISIN { get; set; }
        public string BSEGroup { get; set; }
        public string BSEExclusive { get; set; }
        public string NSESymbol { get; set; }
        public string NSESeries { get; set; }
        public string BSESymbol { get; set; }
        public string MSESymbol { get; set; }
        public string MSESeries { get; set; }
        public string Sector { get; set; }
        public string SecurityType { get; set; }
        public double? FaceValue { get; set; }
        public double? IssueCapital { get; set; }
        public DateTime? ListingDate { get; set; }
        public string Remark { get; set; }
        public string StampApply { get; set; }
        public string STTCategory { get; set; }
    }
}
