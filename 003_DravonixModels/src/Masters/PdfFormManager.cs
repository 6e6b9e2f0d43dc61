/*
 * Holds one item's maker, checker and export stages, each with a user string and a nullable date,
 * plus batch, status and closure-initiation fields.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class PdfFormManager
    {
        public string FirmID { get; set; }
        public string Load { get; set; }
        public string Status { get; set; }
        public string Maker { get; set; }
        /// <summary>
        /// Each stage date is a DateTime?, so a stage not yet reached reads as null.
        /// </summary>
        public DateTime? MakerDate { get; set; }
        public string Checker { get; set; }
        public DateTime? CheckerDate { get; set; }
        public string BatchNo { get; set; }
        public string ExportBy { get; set; }
        public DateTime? ExportDate { get; set; }
        public string AccountName { get; set; }
        public DateTime? ClosureInitiateDate { get; set; }
        public string ExchangeID { get; set; }
    }
}
