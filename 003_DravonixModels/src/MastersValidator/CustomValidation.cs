using System.Text.RegularExpressions;
using FluentValidation;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// Rule extensions shared by the exchange validators; they are also called as plain static
    /// methods with the rule builder as argument.
    /// </summary>
    public static class CustomValidation
    {
        /// <summary>
        /// A PAN is five letters, four digits and a letter. An empty PAN passes here, so the
        /// caller's own rules decide whether one is required.
        /// </summary>
        public static IRuleBuilderOptions<T, string> PanNumberChecking<T>(this IRuleBuilder<T, string> ruleBuilder)
        {
            return ruleBuilder.Must(pan => string.IsNullOrEmpty(pan) || Regex.IsMatch(pan, @"^[A-Za-z]{5}\d{4}[A-Za-z]{1}$")).WithMessage("PAN No. Not in Correct Formate");
        }
    }
}
