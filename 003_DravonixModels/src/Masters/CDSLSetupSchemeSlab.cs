/*
 * Defines two lookup shapes for scheme slabs and a FluentValidation validator for
 * SchemeSlabMapping. The validator's four rules run independently, so one validation call can
 * report several messages at once.
 */
using FluentValidation;

namespace Dravonix.Models.Masters
{
    public class SchemeSlabidDetailsHelp
    {
        public string FirmID { get; set; }
        public string SlabID { get; set; }
        public string ProductID { get; set; }
        public string SchemeType { get; set; }
        /// <summary>
        /// MonthOrderBrok is a string here but a nullable double in SchemeSlabIdDetails, so copying
        /// between the two needs a conversion.
        /// </summary>
        public string MonthOrderBrok { get; set; }
    }

    public class SchemeSlabIDMasterHelp
    {
        public string FirmID { get; set; }
        public string SlabID { get; set; }
        public string SlabDesc { get; set; }
        public string ProductID { get; set; }
        public string SchemeType { get; set; }

    }

    public class SchemeSlabMappingValidation : AbstractValidator<SchemeSlabMapping>
    {
        public SchemeSlabMappingValidation()
        {
            // NotEmpty rejects null, empty and whitespace-only strings.
            RuleFor(xx => xx.SlabID).NotEmpty().WithMessage("Slab ID Can't Be Empty");
            RuleFor(xx => xx.AccountID).NotEmpty().WithMessage("Account ID Can't Be Empty");
            RuleFor(xx => xx.ProductID).NotEmpty().WithMessage("Product ID Can't Be Empty");
            // For the nullable StartDate, NotEmpty fails both when it is null and when it holds
            // default DateTime.
            RuleFor(xx => xx.StartDate).NotEmpty().WithMessage("Start Date Can't Be Empty");

        }
    }
}
