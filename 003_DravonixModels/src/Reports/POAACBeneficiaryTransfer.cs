using System.Collections.Generic;

namespace Dravonix.Models.Reports
{
    /// <summary>
    /// One client's POA stock line under a beneficiary transfer. Quantities and values are text, so
    /// parse them before any arithmetic.
    /// </summary>
    public class POAACBeneficiaryTransfer
    {
        /// <summary>
        /// Firm ID
        /// </summary>
        public string FirmID { get; set; }

        /// <summary>
        /// Scrip Code
        /// </summary>
        public string ScripCode { get; set; }

        /// <summary>
        /// Security Name
        /// </summary>
        public string SecurityName { get; set; }

        /// <summary>
        /// ISIN Code
        /// </summary>
        public string ISINCode { get; set; }

        /// <summary>
        /// Client Code
        /// </summary>
        public string CliebtCode { get; set; }

        /// <summary>
        /// Client Name
        /// </summary>
        public string ClientName { get; set; }

        /// <summary>
        /// Branch Code
        /// </summary>
        public string BranchCode { get; set; }

        /// <summary>
        /// POA Stock
        /// </summary>
        public string POAStock { get; set; }

        /// <summary>
        /// POA Qunatity
        /// </summary>
        public string BenQTY { get; set; }

        /// <summary>
        /// Market Value
        /// </summary>
        public string Marketvalue { get; set; }

        /// <summary>
        /// Market Value After
        /// </summary>
        public string MarketValueAfter { get; set; }
    }


    /// <summary>
    /// Per-client balance and margin breakdown shown with the transfer. All figures are strings as
    /// supplied.
    /// </summary>
    public class ZoomFormula
    {
        /// <summary>
        /// Firm Id
        /// </summary>
        public string FirmID { get; set; }

        

        /// <summary>
        /// Client Code
        /// </summary>
        public string ClientCode { get; set; }

        /// <summary>
        /// Client Name
        /// </summary>
        public string ClientName { get; set; }

        /// <summary>
        /// Effected Balance
        /// </summary>
        public string EffBalance { get; set; }

        /// <summary>
        /// Final Balance
        /// </summary>
        public string FinalBalance { get; set; }

        /// <summary>
        /// Stock Value
        /// </summary>
        public string StockValue { get; set; }

        /// <summary>
        /// Haircut Stock Value
        /// </summary>
        public string StockValueHC { get; set; }

        /// <summary>
        /// N1 Value
        /// </summary>
        public string N1Value { get; set; }

        /// <summary>
        /// N2 Value
        /// </summary>
        public string N2Value { get; set; }

        /// <summary>
        /// Margin Effected Balance
        /// </summary>
        public string MarginEffBalance { get; set; }

        /// <summary>
        /// Margin Final Amount
        /// </summary>
        public string MarginFinalAmount { get; set; }

        /// <summary>
        /// POA Value
        /// </summary>
        public string POAStock { get; set; }

        /// <summary>
        /// Total Margin
        /// </summary>
        public string TotalMargin { get; set; }

        /// <summary>
        /// Collateral Cash
        /// </summary>
        public string CollCash { get; set; }

        /// <summary>
        /// Transfer Amount
        /// </summary>
        public string TransaferAmount { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        public string PayoutStatus { get; set; }
    }

    public class POAACBeneficiaryTransferDetail
    {
        /// <summary>
        /// Both lists start empty rather than null, so callers can add to them or loop without null
        /// checks.
        /// </summary>
        public POAACBeneficiaryTransferDetail()
        {
            powerOfAttorneys = new List<POAACBeneficiaryTransfer>();
            zoomFormulas = new List<ZoomFormula>();
        }
        public List<POAACBeneficiaryTransfer> powerOfAttorneys { get; set; }
        public List<ZoomFormula> zoomFormulas { get; set; }
    }
}
