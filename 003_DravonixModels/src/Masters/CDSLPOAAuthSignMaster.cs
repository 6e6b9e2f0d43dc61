/*
 * Describes one signatory with certificate data: type, names, status with active and inactive
 * dates and change reason, CERTNo, CAName, CERTExpDate, remarks, and the signature image as raw
 * bytes.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLPOAAuthSignMaster
    {
		public string FirmID
		{ get; set; }
		public string SignID
		{ get; set; }
		public string SignType
		{ get; set; }
		public string SignName
		{ get; set; }
		public string SignShortName
		{ get; set; }
		public string Status
		{ get; set; }
		public DateTime? ActiveDate
		{ get; set; }
		public DateTime? InactiveDate
		{ get; set; }
		public string STSChangeReason
		{ get; set; }
		public string CERTNo
		{ get; set; }
		public string CAName
		{ get; set; }
		public DateTime? CERTExpDate
		{ get; set; }
		public string UserRemarks
		{ get; set; }
        public byte[] SignatureData
        { get; set; }
        public CDSLPOAAuthSignMaster()
		{

		}

	}
}
