/*
 * Carries introducer brokerage reporting data. IntroReportRequest extends OrionRequest with
 * exchange, segment, date range, report type and an introducer code. IntroBrokReportData is one
 * wide flat row holding identification, turnover, brokerage and share-split columns. The row has
 * only settable auto-properties, so every figure, including totals and post-share remainders, is
 * stored as supplied rather than computed, and columns a producer does not set stay null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dravonix.Models.Reports.Financial
{
    public class IntroReportRequest : OrionRequest
    {
        public string Exchange { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Segment { get; set; }
        public string ReportType { get; set; }
        /// <summary>
        /// IntroCode and the other filters are plain strings with no validation attributes, so
        /// empty, null or unknown codes pass through unchanged to whatever reads the request.
        /// </summary>
        public string IntroCode{ get; set; }
    }

    public class IntroBrokReportData
    {
        public string FirmID { get; set; }
        public string IntroCode { get; set; }
        public string Zone { get; set; }
        public string Region { get; set; }
        public string BranchID { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        public string BranchName { get; set; }
        public string FamilyID { get; set; }
        public string RmtlID { get; set; }
        public string SubBranch { get; set; }
        public string IntroName { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ExID { get; set; }
        public string Segment { get; set; }
        public string SegmentID { get; set; }
        /// <summary>
        /// The row has five introducer-code fields (IntroCode and IntroCode1 to IntroCode4), and
        /// the class does not relate them to each other or to the per-introducer brokerage fields.
        /// </summary>
        public string IntroCode2 { get; set; }
        public double? BrokerBrok { get; set; }
        public double? IntroBrok { get; set; }
        public double? Intro2Brok { get; set; }
        public double? EquityDelvTurn { get; set; }
        public double? EquityJobbTurn { get; set; }
        public double? OptionTurn { get; set; }
        public double? FutureTurn { get; set; }
        public double? TotalBrok { get; set; }
        /// <summary>
        /// Lot counts are strings, unlike the turnover fields, so they cannot be summed numerically
        /// without parsing.
        /// </summary>
        public string OptionLot { get; set; }
        public string FutureLot { get; set; }
        public DateTime? TradeDate { get; set; }
        public double? JobbBrokClient { get; set; }
        public double? DelvBrokClient { get; set; }
        public double? TotalBrokerage { get; set; }
        public double? JobbBrokBroker { get; set; }
        public double? DelvBrokBroker { get; set; }
        public double? FirmBrokerage { get; set; }
        public string SharingDetail { get; set; }
        public double? IntroBrokShare { get; set; }
        public double? FirmBrokShare { get; set; }
        public double? JobbFutureTurnCL { get; set; }
        public double? DelvOptionTurnCL { get; set; }
        public double? IntroBrok2 { get; set; }
        /// <summary>
        /// Brokerage repeats in a grid. The segment prefixes CAP, FNO, CUR and COM come first, then
        /// Total, then the exchange-and-segment prefixes BSECAP, NSECAP, BSEFNO and NSEFNO, each
        /// with Client, Intro, Intro2 and Broker columns. Totals are not derived from the segment
        /// columns here, so a producer must fill them consistently.
        /// </summary>
        public double? CAPClientBrok { get; set; }
        public double? CAPIntroBrok { get; set; }
        public double? CAPIntro2Brok { get; set; }
        public double? CAPBrokerBrok { get; set; }
        public double? FNOClientBrok { get; set; }
        public double? FNOIntroBrok { get; set; }
        public double? FNOIntro2Brok { get; set; }
        public double? FNOBrokerBrok { get; set; }
        public double? CURClientBrok { get; set; }
        public double? CURIntroBrok { get; set; }
        public double? CURIntro2Brok { get; set; }
        public double? CURBrokerBrok { get; set; }
        public double? COMClientBrok { get; set; }
        public double? COMIntroBrok { get; set; }
        public double? COMIntro2Brok { get; set; }
        public double? COMBrokerBrok { get; set; }
        public double? TotalClientBrok { get; set; }
        public double? TotalIntroBrok { get; set; }
        public double? TotalIntro2Brok { get; set; }
        public double? TotalBrokerBrok { get; set; }
        public double? BSECAPClientBrok { get; set; }
        public double? BSECAPIntroBrok { get; set; }
        public double? BSECAPIntro2Brok { get; set; }
        public double? BSECAPBrokerBrok { get; set; }
        public double? NSECAPClientBrok { get; set; }
        public double? NSECAPIntroBrok { get; set; }
        public double? NSECAPIntro2Brok { get; set; }
        public double? NSECAPBrokerBrok { get; set; }
        public double? BSEFNOClientBrok { get; set; }
        public double? BSEFNOIntroBrok { get; set; }
        public double? BSEFNOIntro2Brok { get; set; }
        public double? BSEFNOBrokerBrok { get; set; }
        public double? NSEFNOClientBrok { get; set; }
        public double? NSEFNOIntroBrok { get; set; }
        public double? NSEFNOIntro2Brok { get; set; }
        public double? NSEFNOBrokerBrok { get; set; }
        public string IntroCode3 { get; set; }
        public string TradeExch { get; set; }
        public string ScripCode { get; set; }
        public double? JobbFutTurnover { get; set; }
        public double? DelvOptTurnover { get; set; }
        public double? ClientBrok { get; set; }
        /// <summary>
        /// Each of the first three introducer levels has a slab label, a share percentage and a
        /// part amount, followed by a broker remainder (BrokerPartAfIntro1 to BrokerPartAfIntro3);
        /// levels 2 and 3 also carry a text BrokAdjOn field. Nothing here derives a remainder from
        /// the level's part or checks the two against each other.
        /// </summary>
        public string Intro1Slab { get; set; }
        public double? Intro1SharePer { get; set; }
        public double? Intro1Part { get; set; }
        public double? BrokerPartAfIntro1 { get; set; }
        public string Intro2Slab { get; set; }
        public double? Intro2sharePer { get; set; }
        public string Intro2BrokAdjOn { get; set; }
        public double? Intro2Part { get; set; }
        public double? BrokerPartAfIntro2 { get; set; }
        public string Intro3Slab { get; set; }
        public double? Intro3sharePer { get; set; }
        public string Intro3BrokAdjOn { get; set; }
        public double? Intro3Part { get; set; }
        public double? BrokerPartAfIntro3 { get; set; }
        public double? BrokerPart { get; set; }
        public string IntroCode4 { get; set; }
        public string Branch { get; set; }
        public string IntroCode1 { get; set; }
        public double? JobbingFutTurnover { get; set; }
        public double? JobbFutBrokClient { get; set; }
        public double? DELVOptBrokClient { get; set; }
        /// <summary>
        /// Intro4Part has no matching slab, share or remainder fields, unlike levels 1 to 3.
        /// </summary>
        public double? Intro4Part { get; set; }
        public string RMName { get; set; }
    }




}
