/*
 * Describes one signatory entry: type, full and short names, the minimum and total signature
 * counts as nullable doubles, status with active and inactive dates, and the reason for a status
 * change.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLCorpSignMaster
    {
		public string FirmID
		{ get; set; }
		public string RecordType
		{ get; set; }
		public string SignID
		{ get; set; }
		public string AuthSignID
		{ get; set; }
		public string SignType
		{ get; set; }
		public string SignName
		{ get; set; }
		public string SignShortName
		{ get; set; }
		public double? MinSign
		{ get; set; }
		public double? TotalSign
		{ get; set; }
		public string Status
		{ get; set; }
		public DateTime? ActiveDate
		{ get; set; }
		public DateTime? InactiveDate
		{ get; set; }
		public string STSChangeReason
		{ get; set; }
		public string MODOpeartion
		{ get; set; }
		public CDSLCorpSignMaster()
		{

		}

	}
}
