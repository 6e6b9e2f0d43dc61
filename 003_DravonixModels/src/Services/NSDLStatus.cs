/*
 * One status entry: a status code and its description.
 */
using System;

namespace Dravonix.Models.Services
{
    public class NSDLStatus
    {
        public String status_code { get; set; }
        public String status_desc { get; set; }
    }
}
