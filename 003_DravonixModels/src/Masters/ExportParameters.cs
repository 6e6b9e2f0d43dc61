/*
 * A parameter bag for exports that holds date range, exchange, member, region, branch and segment
 * filters. It also carries export, file and status flags, connection values (BaseAddress,
 * UserName, Password, Key, AESKey) and batch and request identifiers.
 */
using System;

namespace Dravonix.Models.Masters
{
	public class ExportParameters
	{
		/// <summary>
		/// DataChecking is set false for every new instance, so it stays off until a caller sets it
		/// true; every other member is a string or DateTime? and starts null.
		/// </summary>
		public ExportParameters()
		{
			DataChecking = false;
		}
		public string FirmID { get; set; }
		public DateTime? FromDate { get; set; }
		public DateTime? ToDate { get; set; }
		public string ExportType { get; set; }
		public string Exchange { get; set; }
		public string KRAType { get; set; }
		public string MemberID { get; set; }
		public string MemberType { get; set; }
		public string RegionCode { get; set; }
		public string BranchCode { get; set; }

		public string UploadUser { get; set; }
		public bool DataChecking { get; set; }
		public string AccouuntID { get; set; }

		public string SegmentID { get; set; }

		public string CKYCType { get; set; }
		public string TypeOfExport { get; set; }

		public string Status { get; set; }

		public string BaseAddress { get; set; }

		public string UserName { get; set; }

		/// <summary>
		/// The credentials and keys live in the same object as the filters, so anything that logs
		/// or serializes it carries them too.
		/// </summary>
		public string Password { get; set; }

		public string Key { get; set; }

		public string CodeList { get; set; }

		public string KYCModifBatchFlag { get; set; }

		public string FileType { get; set; }

		public string AESKey { get; set; }
		public string RTACode { get; set; }

		public string POSCode { get; set; }

		public string RequestFrom { get; set; }

		public string SoftwareType { get; set; }
		public string BatchNo { get; set; }
	}
}
