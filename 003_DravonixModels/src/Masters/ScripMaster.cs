/*
 * Models scrip master data: ScripMaster holds one scrip's identity, exchange symbols and
 * classification, and ScripMasterDetail bundles a list of those with per-exchange view rows for
 * NSE, BSE and MSE. ScripMasterDetail's constructor creates all four lists, so a new instance can
 * be added to or enumerated at once without null checks; the view classes are plain rows with no
 * logic.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;


using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class ScripMaster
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
        /// <summary>
        /// FaceValue and IssueCapital are nullable doubles, so missing numbers stay null.
        /// </summary>
        public double? FaceValue { get; set; }
        public double? IssueCapital { get; set; }
        public DateTime? ListingDate { get; set; }
        public string Remark { get; set; }
        public string StampApply { get; set; }
        public string STTCategory { get; set; }
        public string MTFCategory { get; set; }
        public string MarketCategory { get; set; }
        public string Industry { get; set; }

         
    }

    /// <summary>
    /// Nothing ties an entry in one list to an entry in another, so callers keep the lists in step
    /// themselves.
    /// </summary>
    public class ScripMasterDetail
    {
        /// <summary>
        /// Starts every list empty rather than null; a setter can still replace a list with null
        /// afterwards.
        /// </summary>
        public ScripMasterDetail()
        {
            this.ScripMaster = new List<ScripMaster>();
            NseScrip = new List<NSEScripView>();
            BseScrip = new List<BSEScripView>();
            MSEScrip = new List<MSEScripView>();
        }
        public List<ScripMaster> ScripMaster { get; set; }
        public List<NSEScripView> NseScrip { get; set; }
        public List<BSEScripView> BseScrip { get; set; }
        public List<MSEScripView> MSEScrip { get; set; }
    }

    public class NSEScripView
    {
        public string Symbol { get; set; }
        public string Series { get; set; }
        public string Status { get; set; }
        public string SettType { get; set; }
    }

    public class BSEScripView
    {
        public string Symbol { get; set; }
        public string NoDelvFrom { get; set; }
        public string NoDelvTo { get; set; }
        public string SettNO { get; set; }
        public string Status { get; set; }
    }

    public class MSEScripView
    {
        public string Symbol { get; set; }
        public string Series { get; set; }
        public string Status { get; set; }
    }
}
