/*
 * Holds one bank-account record for an account within a firm, with data-annotation attributes that
 * drive model validation and display labels. FirmID, AcID, BkAcNo, BkName, BkAdd1, BkPincode,
 * BkState, BkCountry, BkActype and PrimaryFlag are Required. The other fields may be null or
 * empty. The class has no methods, so its rules live only in its attributes.
 */
using Dravonix.Models.MastersValidator;
using System.ComponentModel.DataAnnotations;

namespace Dravonix.Models.Masters
{
    public class AccountBankMaster
    {
        /// <summary>
        /// Required rejects null, empty or whitespace-only strings by default, and MaxLength(20)
        /// fails a 21-character value.
        /// </summary>
        [Required]
        [Display(Name = "Firm ID")]
        [MaxLength(20)]
        public string FirmID { get; set; }

        [Required]
        [Display(Name = "Ac ID")]
        [MaxLength(20)]
        public string AcID { get; set; }

        [Required]
        [Display(Name = "Bk AcNo")]
        [MaxLength(30)]
        public string BkAcNo { get; set; }

        [Required]
        [Display(Name = "Bk Name")]
        [MaxLength(60)]
        public string BkName { get; set; }

        [Required]
        [Display(Name = "Bk Add1")]
        [MaxLength(100)]
        public string BkAdd1 { get; set; }

        /// <summary>
        /// There is no Required attribute here, so a null value passes and only the 100-character
        /// limit is checked.
        /// </summary>
        [Display(Name = "Bk Add2")]
        [MaxLength(100)]
        public string BkAdd2 { get; set; }

        [Display(Name = "Bk Add3")]
        [MaxLength(100)]
        public string BkAdd3 { get; set; }

        [Display(Name = "Bk City")]
        [MaxLength(100)]
        public string BkCity { get; set; }

        [Required]
        [Display(Name = "Bk Pincode")]
        [MaxLength(15)]
        public string BkPincode { get; set; }

        [Required]
        [Display(Name = "Bk State")]
        [MaxLength(5)]
        public string BkState { get; set; }

        [Required]
        [Display(Name = "Bk Country")]
        [MaxLength(5)]
        public string BkCountry { get; set; }

        [Display(Name = "Bk Ifsc")]
        [MaxLength(15)]
        public string Bkifsc { get; set; }

        [Display(Name = "Bk Micr")]
        [MaxLength(9)]
        public string BkMicr { get; set; }

        [Required]
        [Display(Name = "Bk Actype")]
        [MaxLength(5)]
        public string BkActype { get; set; }

        /// <summary>
        /// MaxLength(1) allows exactly one character, so a value such as "YN" fails validation.
        /// </summary>
        [Required]
        [Display(Name = "Primary Flag")]
        [MaxLength(1)]
        public string PrimaryFlag { get; set; }

        [Display(Name = "Cheque Print Name")]
        [MaxLength(250)]
        public string ChequePrintName { get; set; }

    }
}
