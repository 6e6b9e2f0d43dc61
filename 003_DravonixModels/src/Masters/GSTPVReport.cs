/*
 * One row of a GST report on vendor expenses: vendor and expense codes and names, branch and
 * client states, rate and amounts, and GST registration, invoice and bill references.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class GSTPVReport
    {
        public Nullable<DateTime> Fdate { get; set; }

        public string VendorCode { get; set; }

        public string VendorName { get; set; }

        public string ExpCode { get; set; }

        public string ExpName { get; set; }

        public string BranchState { get; set; }

        public string ClientState { get; set; }

        /// <summary>
        /// The rate, taxable amount and the CGST, SGST, IGST and total members are all stored as
        /// given. Nothing in this class computes one from another or checks that the total equals
        /// its parts.
        /// </summary>
        public Nullable<double> GstPer { get; set; }

        public Nullable<double> GstTaxableAmt { get; set; }

        public Nullable<double> CGST { get; set; } //Central GST

        public Nullable<double> SGST { get; set; }  //State GST

        public Nullable<double> IGST { get; set; }  //Integrated GST

        public Nullable<double> TotalGst { get; set; } //Total GST

        public string GSTRegNo { get; set; }

        public string InvoiceNo { get; set; }

        public Nullable<DateTime> InvoiceDate { get; set; }

        public string BillNo { get; set; }
    }
}
