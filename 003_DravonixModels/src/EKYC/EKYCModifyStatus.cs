/*
 * Groups the current and last modify-status strings with a ModifyStatusFlag value.
 */
namespace Dravonix.Models.EKYC
{
    public class EKYCModifyStatus
    {
        public string ModifyStatus { get; set; }
        public string ModifyStatusFlag { get; set; }

        public string ModifyLastStatus { get; set; }
    }
}
