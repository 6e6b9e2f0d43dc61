/*
 * Holds one branch of a firm, with its type, main code, name, region, remisier, manager and tax
 * state as strings and a nullable OpenDate. The class performs no checks of its own.
 */
using Dravonix.Models.MastersValidator;
using System;
using System.Diagnostics.CodeAnalysis;


namespace Dravonix.Models.Masters
{
    public class SubBranchMaster
    {
        public string FirmID { get; set; }
        public string BranchID { get; set; }
        public string BranchType { get; set; }
        public string BranchMainCode { get; set; }
        public string BranchName { get; set; }
        public Nullable<System.DateTime> OpenDate { get; set; }
        public string Region { get; set; }
        public string Remisier { get; set; }
        public string Manager { get; set; }
        public string TaxState { get; set; }
    }
}
