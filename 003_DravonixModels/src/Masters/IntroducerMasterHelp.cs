/*
 * A lookup subset of IntroducerMaster with code, name, type, dates and account type, leaving out
 * firm, money and posting fields.
 */
using System;

namespace Dravonix.Models.Masters
{
	public class IntroducerMasterHelp
	{
		public string IntroducerCode { get; set; }
		public string IntroducerName { get; set; }
		public string IntroducerType { get; set; }
		public DateTime? OpenDate { get; set; }
		public DateTime? ActivationDate { get; set; }
		public string AccountType { get; set; }
	}
}
