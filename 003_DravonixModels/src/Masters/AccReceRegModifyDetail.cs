/*
 * Carries one account's registration modification record as plain settable strings. It has no
 * validation or behaviour of its own.
 */
namespace Dravonix.Models.Masters
{
    public class AccReceRegModifyDetail
    {
        public string FirmID { get; set; }

        public string AccountID { get; set; }

        public string RegNo { get; set; }

        public string ModifyType { get; set; }

        public string ActiveFlag { get; set; }
    }
}
