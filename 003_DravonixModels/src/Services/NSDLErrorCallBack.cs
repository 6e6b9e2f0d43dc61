/*
 * One error entry from a callback: an error code and its message.
 */
using System;

namespace Dravonix.Models.Services
{
    public class NSDLErrorCallBack
    {
        public String error_code { get; set; }
        public String errorMessage { get; set; }
    }
}
