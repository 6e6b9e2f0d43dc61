/*
 * Wraps a nominee list, null until assigned, together with two string fields.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Masters
{
	public class ClientNomineePost
	{
		public List<Nominee> NomineeDetail { get; set; }

		public string NomineeOptFlag { get; set; }

		public string ClientCode { get; set; }
	}
}
