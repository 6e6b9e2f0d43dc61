/*
 * Shapes an error reply as a wrapper with one error property; open-ended parts stay object-typed
 * so any value shape binds.
 */
using System.Collections.Generic;

namespace Dravonix.Models.EKYC
{
    public class Error
    {
        public string code { get; set; }
        public string description { get; set; }
        public List<object> metadata { get; set; }
        public object reason { get; set; }
        public object source { get; set; }
        public object step { get; set; }
    }

    public class RayzorErrorResponse
    {
        public Error error { get; set; }
    }
}
