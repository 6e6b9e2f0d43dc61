/*
 * Input model for a contact whose DataAnnotations attributes drive validation and display labels:
 * six properties are Required, and MaxLength caps FirmID and Client at 20, ConatctValue at 150 and
 * PrimaryFlag at one character.
 */
using System.ComponentModel.DataAnnotations;


using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class ContactMaster
    {
        [Required]
        [Display(Name = "Contact ID")]
        public string ContactID { get; set; }

        [Required]
        [Display(Name = "Firm ID")]
        [MaxLength(20)]
        public string FirmID { get; set; }

        [Required]
        [Display(Name = "Code")]
        [MaxLength(20)]
        public string Client { get; set; }

        [Required]
        [Display(Name = "Contact Type")]
        public string ConatctType { get; set; }

        /// <summary>
        /// ISD and STD carry no Required attribute, so they may be left null or empty.
        /// </summary>
        [Display(Name = "ISD")]
        public string ISD { get; set; }

        [Display(Name = "STD")]
        public string STD { get; set; }

        [Required]
        [MaxLength(150)]
        [Display(Name = "Contact Value")]
        public string ConatctValue { get; set; }

        [Required]
        [MaxLength(1)]
        [Display(Name = "Primary Flag")]
        public string PrimaryFlag { get; set; }
    }
}
