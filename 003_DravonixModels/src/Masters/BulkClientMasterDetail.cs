/*
 * Groups ten separate lists of related record types in one object. No list has an initializer, so
 * each is null until assigned.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Masters
{
	public class BulkClientMasterDetail
	{
		public List<ClientKYCMaster> Clients { get; set; }

		public List<AddressMaster> Addresses { get; set; }

		public List<ContactDetail> Contacts { get; set; }

		public List<ClientExchangeDetail> ClientExchanges { get; set; }

		public List<ClientSegmentMaster> ClientSegments { get; set; }

		public List<BankDetail> Banks { get; set; }

		public List<DepositoryDetail> Depositories { get; set; }

		public List<ClientNomineePost> Nominees { get; set; }

		public List<ClientBackOfficeDetail> officeDetails { get; set; }

		/// <summary>
		/// Uses the same ClientKYCMaster element type as Clients but is a separate list.
		/// </summary>
		public List<ClientKYCMaster> MFClients { get; set; }
	}
}
