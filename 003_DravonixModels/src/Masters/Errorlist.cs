/*
 * Wraps one error message in an object; Error is null until it is set.
 */
using FluentValidation.Results;

namespace Dravonix.Models.Masters
{
    public class Errorlist
    {
        public string Error { get; set; }

    }
}
