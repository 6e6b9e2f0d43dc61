/*
 * Tracks a book of slips from issue to a lost or stolen report. It keeps book type, number and
 * prefix, the slip range, the issuing account, the loss date, code and remark, and a batch, date
 * and user for both the issue export and the loss export. Numbers and counts are nullable doubles.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLDISLostStolen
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
		/// FromSlipNo through ToSlipNo is the slip range. The class does not check their order.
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
		/// <summary>
		/// InitiatedBy is the one member that NSDLDISLostStolen lacks; otherwise the two classes
		/// have the same members.
		/// </summary>
		public string InitiatedBy
		{ get; set; }
		public CDSLDISLostStolen()
		{

		}

	}
}
