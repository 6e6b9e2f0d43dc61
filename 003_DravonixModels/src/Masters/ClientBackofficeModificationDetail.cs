/*
 * Extends DravonixRequest with string descriptions, nullable dates and a raw byte array, adding
 * properties only and no behaviour.
 */
using System;

namespace Dravonix.Models.Masters
{
	public class ClientBackofficeModificationDetail : DravonixRequest
	{
		public string RequestID { get; set; }

		public DateTime? RequestDate { get; set; }

		public DateTime? FromDate { get; set; }

		public string AccountName { get; set; }

		public string TypeOfModification { get; set; }

		public string RequestBy { get; set; }

		public string OldValue { get; set; }

		public string NewValue { get; set; }

		public string Remark { get; set; }

		public string ProofFileName { get; set; }

		/// <summary>
		/// ProofImage holds raw bytes with no size limit here, and it is null until assigned
		/// independently of ProofFileName.
		/// </summary>
		public byte[] ProofImage { get; set; }

		public string StatusDesc { get; set; }

		public string Relation { get; set; }

		public string RecordVerifiedBy { get; set; }

		public DateTime? RecordVerifiedDate { get; set; }

		public string RecordType { get; set; }

		public string Flag { get; set; }
	}
}
