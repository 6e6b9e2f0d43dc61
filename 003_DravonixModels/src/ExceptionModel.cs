using System;
using System.Linq;
using FluentValidation.Results;

namespace Dravonix.Models
{
    /// <summary>
    /// Error body that the API sends with a non-OK status, and that the client builds from a failed
    /// validation to show the same way.
    /// </summary>
    public class ExceptionModel
    {
        public ExceptionModel()
        {
        }

        /// <summary>
        /// ExceptionMessage lists every validation error message, one per line.
        /// </summary>
        public ExceptionModel(string message, ValidationResult result)
        {
            Message = message;
            ExceptionType = "ValidationException";
            ExceptionMessage = result == null ? string.Empty : string.Join(Environment.NewLine, result.Errors.Select(x => x.ErrorMessage));
        }

        /// <summary>
        /// ExceptionMessage lists the error messages of every failed result, one per line.
        /// </summary>
        public ExceptionModel(string message, System.Collections.Generic.IEnumerable<ValidationResult> results)
        {
            Message = message;
            ExceptionType = "ValidationException";
            ExceptionMessage = results == null ? string.Empty : string.Join(Environment.NewLine, results.SelectMany(r => r.Errors).Select(x => x.ErrorMessage));
        }

        public string Message { get; set; }

        public string ExceptionMessage { get; set; }

        public string ExceptionType { get; set; }

        public string StackTrace { get; set; }
    }
}
