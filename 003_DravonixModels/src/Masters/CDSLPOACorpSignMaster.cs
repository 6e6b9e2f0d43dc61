/*
 * Links one holder of an account to an entry identified by POAType and POAID. It also keeps
 * status, active and inactive dates, registration number, remark, name and setup date.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLPOACorpSignMaster
    {
		public string FirmID
		{ get; set; }
		public string AccountID
		{ get; set; }
		public string HolderID
		{ get; set; }
		public string Status
		{ get; set; }
		public string POAType
		{ get; set; }
		public string POAID
		{ get; set; }
		public DateTime? ActiveDate
		{ get; set; }
		public DateTime? InActiveDate
		{ get; set; }
		public string POARegNo
		{ get; set; }
        public string POARemark
		{ get; set; }
        public string POAName
		{ get; set; }
        public DateTime? POASetupDate
		{ get; set; }
        public CDSLPOACorpSignMaster()
		{

		}

	}
}
