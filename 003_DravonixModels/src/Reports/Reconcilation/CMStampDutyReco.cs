/*
 * Models for stamp duty and STT reconciliation in the CM and FO segments. Each of the four reports
 * pairs two row lists, Recode20 and Recode30. Each constructor fills both with empty lists, so a
 * new report can be added to or enumerated without a null check, though a setter can still replace
 * either list with null. The 30 rows repeat the 20 row fields and add instrument detail: ScripCode
 * for CM, and Instrument, Symbol, ExpiryDate, StrikePrice and OptionType for FO. FOSTTReco30 also
 * holds ScripCode. The parameter classes derive from DravonixRequest and carry exchange, segment
 * and report type filters.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Reconcilation
{
    public partial class CMStampDutyRecoReport
    {

        public CMStampDutyRecoReport()
        {
            // Both lists start empty; for example, new CMStampDutyRecoReport().Recode20.Count is 0
            // rather than a null reference.
            Recode20 = new List<CMStampDutyReco20>();
            Recode30 = new List<CMStampDutyReco30>();
        }

        public List<CMStampDutyReco20> Recode20 { get; set; }
        public List<CMStampDutyReco30> Recode30 { get; set; }

    }

    public partial class CMStampDutyReco20
    {
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        /// <summary>
        /// StateCode is carried only on the stamp duty rows; the STT reconciliation rows have no
        /// state field.
        /// </summary>
        public string StateCode { get; set; }
        public string FileType { get; set; }
        public double? OurStamp { get; set; }
        public double? ExhangeStamp { get; set; }
        /// <summary>
        /// Diffrence is stored as given; nothing in this class computes it from OurStamp and
        /// ExhangeStamp, so it need not equal their gap.
        /// </summary>
        public double? Diffrence { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
    }

    public partial class CMStampDutyReco30
    {
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string StateCode { get; set; }
        public string FileType { get; set; }
        public double? OurStamp { get; set; }
        public double? ExhangeStamp { get; set; }
        public double? Diffrence { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ScripCode { get; set; }
    }

    public partial class FOSTTRecReportPara : DravonixRequest
    {
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string ReportType { get; set; }
    }

    public partial class FOStampDutyRecoReportPara : DravonixRequest
    {
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string ReportType { get; set; }
    }

    public partial class CMSTTRecoReportPara : DravonixRequest
    {
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string ReportType { get; set; }
        /// <summary>
        /// IgnoreAuction is held as text rather than bool, and DiffrenceAmount is an optional
        /// number; these models interpret neither.
        /// </summary>
        public string IgnoreAuction { get; set; }
        public double? DiffrenceAmount { get; set; }
    }


    public partial class CMStampDutyRecoReportPara : DravonixRequest
    {
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string ReportType { get; set; }
        /// <summary>
        /// RecordType appears only on the CM stamp duty parameters; the other three parameter
        /// classes stop at ReportType.
        /// </summary>
        public string RecordType { get; set; }
    }

    public partial class CMSTTRecoReport
    {

        public CMSTTRecoReport()
        {
            // Starts both lists empty, as the stamp duty report does, so Recode20 and Recode30 are
            // not null straight after construction.
            Recode20 = new List<CMSTTReco20>();
            Recode30 = new List<CMSTTReco30>();
        }

        public List<CMSTTReco20> Recode20 { get; set; }
        public List<CMSTTReco30> Recode30 { get; set; }
    }

    public partial class CMSTTReco20
    {
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string FileType { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public double? OurSTT { get; set; }
        public double? ExchangeSTT { get; set; }
        /// <summary>
        /// Difference is held as given and is not derived here from OurSTT and ExchangeSTT.
        /// </summary>
        public double? Difference { get; set; }
    }

    public partial class CMSTTReco30
    {
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string FileType { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public double? OurSTT { get; set; }
        public double? ExchangeSTT { get; set; }
        public string ScripCode { get; set; }
        /// <summary>
        /// This Difference is likewise stored as given rather than computed.
        /// </summary>
        public double? Difference { get; set; }
    }

    public partial class FOStampDutyRecoReport
    {

        public FOStampDutyRecoReport()
        {
            // Starts both lists empty, as the CM reports do.
            Recode20 = new List<FOStampDutyReco20>();
            Recode30 = new List<FOStampDutyReco30>();
        }

        public List<FOStampDutyReco20> Recode20 { get; set; }
        public List<FOStampDutyReco30> Recode30 { get; set; }
    }



    public partial class FOStampDutyReco20
    {
        /// <summary>
        /// Unlike the CM rows, the FO rows carry FirmID.
        /// </summary>
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string StateCode { get; set; }
        public string FileType { get; set; }
        public double? OurStamp { get; set; }
        public double? ExhangeStamp { get; set; }
        public double? Diffrence { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
    }

    public partial class FOStampDutyReco30
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string StateCode { get; set; }
        public string FileType { get; set; }
        public double? OurStamp { get; set; }
        public double? ExhangeStamp { get; set; }
        public double? Diffrence { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string Instrument { get; set; }
        public string Symbol { get; set; }
        /// <summary>
        /// ExpiryDate and StrikePrice are nullable, so a row may leave either unset.
        /// </summary>
        public DateTime? ExpiryDate { get; set; }
        public double? StrikePrice { get; set; }
        public string OptionType { get; set; }
    }

    public partial class FOSTTRecReport
    {

        public FOSTTRecReport()
        {
            // Both lists start empty here as well.
            Recode20 = new List<FOSTTReco20>();
            Recode30 = new List<FOSTTReco30>();
        }

        public List<FOSTTReco20> Recode20 { get; set; }
        public List<FOSTTReco30> Recode30 { get; set; }
    }


    public partial class FOSTTReco20
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string FileType { get; set; }
        public double? OurSTT { get; set; }
        public double? ExchangeSTT { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public double? Difference { get; set; }

    }

    public partial class FOSTTReco30
    {
        public string FirmID { get; set; }
        /// <summary>
        /// ScripCode sits alongside the instrument fields here, while FOStampDutyReco30 has only
        /// the instrument fields.
        /// </summary>
        public string ScripCode { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string FileType { get; set; }
        public double? OurSTT { get; set; }
        public double? ExchangeSTT { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string Instrument { get; set; }
        public string Symbol { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public double? StrikePrice { get; set; }
        public string OptionType { get; set; }
        /// <summary>
        /// Difference here is stored as given and is not computed from OurSTT and ExchangeSTT.
        /// </summary>
        public double? Difference { get; set; }

    }
}
