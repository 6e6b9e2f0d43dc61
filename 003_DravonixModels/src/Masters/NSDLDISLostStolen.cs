/*
 * Tracks a book of slips through issue and a lost or stolen report. It has the same members as
 * CDSLDISLostStolen except InitiatedBy: book type, number and prefix, slip range, issuing account,
 * loss date, code and remark, and a batch, date and user for both exports. Numbers and counts are
 * nullable doubles.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLDISLostStolen
    {
		public string RowID
		{ get; set; }
		public string FirmID
		{ get; set; }
		public string BookType
		{ get; set; }
		public double? BookNo
		{ get; set; }
		public string Prefix
		{ get; set; }
		/// <summary>
		/// FromSlipNo and ToSlipNo bound the slip range. The class does not check that FromSlipNo
		/// is not above ToSlipNo.
		/// </summary>
		public double? FromSlipNo
		{ get; set; }
		public double? ToSlipNo
		{ get; set; }
		public string Status
		{ get; set; }
		public DateTime? IssueDate
		{ get; set; }
		public string DPID
		{ get; set; }
		public string AccountID
		{ get; set; }
		public string AccountName
		{ get; set; }
		public DateTime? LostDate
		{ get; set; }
		public string LostCode
		{ get; set; }
		public string LostRemark
		{ get; set; }
		public string NewFormat
		{ get; set; }
		public DateTime? EntryDate
		{ get; set; }
		public string EntryBy
		{ get; set; }
		public double? BatchNo
		{ get; set; }
		public DateTime? ExportDate
		{ get; set; }
		public string ExportBy
		{ get; set; }
		public double? NoOfBooks
		{ get; set; }
		public string Branch
		{ get; set; }
		public string LostInitBy
		{ get; set; }
		public double? LostBatchNo
		{ get; set; }
		public DateTime? LostExportDate
		{ get; set; }
		public string LostExportBy
		{ get; set; }
		public string RowDetail
		{ get; set; }
		public NSDLDISLostStolen()
		{

		}

	}
}
