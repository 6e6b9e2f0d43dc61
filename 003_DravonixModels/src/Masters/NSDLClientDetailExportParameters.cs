/*
 * Bundles the inputs for a client detail export: a date range, export type, branch code, request
 * source, code list and two settings. A new instance starts with UploadType "FILE" and
 * DataChecking false. Every other member is null until set.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLClientDetailExportParameters
    {
        /// <summary>
        /// Gives UploadType its starting value FILE. Assigning null through the UploadType setter
        /// stores null here in place of it.
        /// </summary>
        private string UploadVal = "FILE";
        public DateTime? FromDate
        {
            get;
            set;
        }

        public DateTime? ToDate
        {
            get;
            set;
        }
        public string? ExportType
        {
            get;
            set;
        }
        public string? BranchCode
        {
            get;
            set;
        }
        public bool DataChecking
        {
            get;
            set;
        }
        public string? RequestFrom
        {
            get;
            set;
        }

        public string? UploadType
        { 
            get{
                return UploadVal;
            }
            set{
                UploadVal = value;
            }
        }
        public string? CodeList
        {
            get;
            set;
        }

        public NSDLClientDetailExportParameters()
        {
            this.DataChecking = false;
        }
    }
}
