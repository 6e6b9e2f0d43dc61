/*
 * Describes one bank branch for lookup by its IFSC or MICR code, with bank name, a three-line
 * address, city, PIN code, state and country, all as strings.
 */
namespace Dravonix.Models.Masters
{
    public class CDSLBankIFSCHelp
    {
		public string RowID
		{ get; set; }
		public string IFSC
		{ get; set; }
		public string MICR
		{ get; set; }
		public string BankName
		{ get; set; }
		public string Address1
		{ get; set; }
		public string Address2
		{ get; set; }
		public string Address3
		{ get; set; }
		public string City
		{ get; set; }
		public string PINCode
		{ get; set; }
		public string State
		{ get; set; }
		public string Country
		{ get; set; }
		public CDSLBankIFSCHelp()
		{

		}

	}
}
