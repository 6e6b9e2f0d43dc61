/*
 * Holds an optional date and a tag id alongside whatever OrionRequest contributes.
 */
using System;

namespace Dravonix.Models.Services
{
    public class AutoEmailExport : OrionRequest
    {
        public DateTime? Date { get; set; }
        public string TagID { get; set; }
    }
}
