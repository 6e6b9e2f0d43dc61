using System.Collections.Generic;
using FluentValidation;

namespace Dravonix.Models.MastersValidator
{
    //Write your Code Inside the Static Class
    public static class MyCustomValidations
    {
        //example
        public static IRuleBuilderOptions<T, IList<TElement>> ListMustContainFewerThan<T, TElement>
        (this IRuleBuilder<T, IList<TElement>> ruleBuilder, int num)
        {
            // The limit is strict: with num 3 a list of two items passes and three fails.
            return ruleBuilder.Must(list => list.Count < num).WithMessage("The list contains too many items");
        }

        /// <summary>
        /// Fails when the text begins with a space or other white space; null and empty pass.
        /// </summary>
        public static IRuleBuilderOptions<T, string> NotStartWithWhiteSpace<T>(this IRuleBuilder<T, string> ruleBuilder)
        {
            return ruleBuilder.Must(value => string.IsNullOrEmpty(value) || !char.IsWhiteSpace(value[0]));
        }


    }
}
