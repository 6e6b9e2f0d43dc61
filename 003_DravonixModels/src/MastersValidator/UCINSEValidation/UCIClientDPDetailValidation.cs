/*
 * Validates a client depository record with FluentValidation rules on DPName, DPID and ClientID.
 * When a field is present, its format is checked. When Category is set but is not one of
 * 6,7,8,9,12,16,21,22,23,24, the field is also required. The custom rules validate the whole
 * object and name the failing property, so errors group by field. All rules run, and one bad field
 * can collect several failures.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCI;

namespace Dravonix.Models.MastersValidator.UCINSEValidation

{
    public class UCIClientDPDetailValidation : AbstractValidator<UCINSEClientDepository>
    {
        
        public UCIClientDPDetailValidation()
        {
            RuleFor(xx => xx.DPName).Length(4).WithMessage("Depository Name Mast Have Exectly 4 Character's").When(xx => !string.IsNullOrEmpty(xx.DPName));
                
            // DPName is required only when AccountID is given; with no AccountID, a missing name
            // is caught only by the Category rule below.
            RuleFor(xx => xx.DPName).NotEmpty().WithMessage("Depository Name Can't Be Empty").When(xx => !string.IsNullOrEmpty(xx.AccountID));

            RuleFor(xx => xx).Custom((data,context) =>
            {
                // Category is matched as an exact string, so "06" or " 6" is not exempt; a null or
                // empty Category never triggers this failure.
                if(!string.IsNullOrEmpty(data.Category) && !(data.Category.Equals("6") || data.Category.Equals("7") || data.Category.Equals("8") || data.Category.Equals("9") ||
                    data.Category.Equals("12") || data.Category.Equals("16") || data.Category.Equals("21") || data.Category.Equals("23") || data.Category.Equals("22") || data.Category.Equals("24"))
                    && string.IsNullOrEmpty(data.DPName))
                {
                    context.AddFailure("DPName", "Depository Name Can't Be Empty in Case Category Other Than 6,7,8,9,12,16,21,22,23,24");
                }
                // The comparison is case-sensitive, so "nsdl" is rejected.
                if(!string.IsNullOrEmpty(data.DPName) && !(data.DPName.Equals("NSDL") || data.DPName.Equals("CDSL")))
                {
                    context.AddFailure("DPName", "Depository Name Have Wrong Data");
                }
            });

            RuleFor(xx=>xx.DPID).MaximumLength(8).MinimumLength(8).WithMessage("Depository ID Must Have Exectly 8 Character's").When(xx => !string.IsNullOrEmpty(xx.DPID));

            RuleFor(xx => xx).Custom((data,context) =>
            {
                if (!string.IsNullOrEmpty(data.Category) && !(data.Category.Equals("6") || data.Category.Equals("7") || data.Category.Equals("8") || data.Category.Equals("9") ||
                    data.Category.Equals("12") || data.Category.Equals("16") || data.Category.Equals("21") || data.Category.Equals("23") || data.Category.Equals("22") || data.Category.Equals("24"))
                    && !string.IsNullOrEmpty(data.DPName) && data.DPName.Equals("NSDL") && string.IsNullOrEmpty(data.DPID))
                {
                    context.AddFailure("DPID", "Depository ID Can't Be Empty in Case Category Other Than 6,7,8,9,12,16,21,22,23,24");
                }
                if(!string.IsNullOrEmpty(data.DPName))
                {
                    if(data.DPName.Equals("NSDL"))
                    {
                        if(string.IsNullOrEmpty(data.DPID))
                        {
                            context.AddFailure("DPID", "Depository ID Can't Be Empty If Depository Name is 'NSDL'");
                        }
                    }
                    else
                    {
                        if(!string.IsNullOrEmpty(data.DPID))
                        {
                            context.AddFailure("DPID", "Depository ID Must Be Empty If Depository Name is 'CDSL'");
                        }
                    }
                }
            });

            // Guarded by ClientID itself, so only a given ClientID has its length checked.
            RuleFor(xx => xx.ClientID).MaximumLength(16).MinimumLength(8).WithMessage("Client ID Can Have Max 16 and Min 8 Character's").When(xx=>!string.IsNullOrEmpty(xx.ClientID));

            RuleFor(xx => xx).Custom((data,context) =>
            {
                if (!string.IsNullOrEmpty(data.Category) && !(data.Category.Equals("6") || data.Category.Equals("7") || data.Category.Equals("8") || data.Category.Equals("9") ||
                    data.Category.Equals("12") || data.Category.Equals("16") || data.Category.Equals("21") || data.Category.Equals("23") || data.Category.Equals("22") || data.Category.Equals("24"))
                    && string.IsNullOrEmpty(data.ClientID))
                {
                    context.AddFailure("ClientID", "Client ID Can't Be Empty in Case Category Other Than 6,7,8,9,12,16,21,22,23,24");
                }
                if(!string.IsNullOrEmpty(data.DPName))
                {
                    if(data.DPName.Equals("CDSL") && !string.IsNullOrEmpty(data.ClientID))
                    {
                        if(!data.ClientID.Length.Equals(16))
                        {
                            context.AddFailure("ClientID", "Client ID Must Have 16 Character's In Case of Depository Name is 'CDSL'");
                        }
                    }
                }
            });
        }
    }
}
