/*
 * Holds one firm account with DataAnnotations rules that a validator or model binder applies; the
 * class checks nothing itself. Required rejects null, empty or whitespace-only strings, and
 * MaxLength rejects longer text, so a 21-character AcID fails MaxLength(20) while 20 characters
 * pass.
 */
using Dravonix.Models.MastersValidator;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace Dravonix.Models.Masters
{
    public class AcountMaster
    {
        [Required]
        [Display(Name = "Firm ID")]
        [MaxLength(20)]
        public string FirmID { get; set; }

        [Required]
        [Display(Name = "Ac ID")]
        [MaxLength(20)]
        public string AcID { get; set; }

        [Required]
        [Display(Name = "Ac Name")]
        [MaxLength(250)]
        public string AcName { get; set; }

        [Required]
        [Display(Name = "Ac Main Group")]
        [MaxLength(100)]
        public string AcMainGroup { get; set; }

        [Required]
        [Display(Name = "Ac Sub Group")]
        [MaxLength(100)]
        public string AcSubGroup { get; set; }

        /// <summary>
        /// AcOpenDate is a struct and is never null, so Required passes even when the value is left
        /// at DateTime.MinValue.
        /// </summary>
        [Required]
        [Display(Name = "Ac Open Date")]
        public DateTime AcOpenDate { get; set; }

        /// <summary>
        /// AcSubGroup1 has no Required, and MaxLength lets null through, so this field may be
        /// absent.
        /// </summary>
        [Display(Name = "Ac Sub Group1")]
        [MaxLength(20)]
        public string AcSubGroup1 { get; set; }
    }
}
