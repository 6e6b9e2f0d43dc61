/*
 * Defines the models used to request and return GST detail reports, with no logic of their own.
 * Three parameter classes share the same shape: a ReportType string and an optional
 * FromDate/ToDate window. Container classes hold one list per report section. Each section list is
 * made of wide row classes that carry the fields of every section, grouped by comments, and there
 * is a GSTR-2 shape and a GSTR-1 shape for each row family. The plain, NSDL and CDSL families
 * mirror each other, so a change made to one family is not carried over to the others.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.GST
{
    /// <summary>
    /// Nothing here checks that FromDate is on or before ToDate, or that either date is set. A
    /// consumer must test HasValue before treating the two as a range.
    /// </summary>
    public class NSDLGSTReportPara
    {
        public string ReportType { get; set; }

        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }
    }
    /// <summary>
    /// None of the list properties has an initializer, so each one is null until assigned.
    /// Consumers must handle null apart from an empty list.
    /// </summary>
    public class GST2DetailReportMain
    {
        public List<GSTDetailReport> GST { get; set; }
        public List<GSTDetailReport> B2B { get; set; }
        /// <summary>
        /// DNR is typed with its own row class rather than GSTDetailReport, unlike the GST and B2B
        /// lists beside it.
        /// </summary>
        public List<GSTDNR> DNR { get; set; }
    }
    /// <summary>
    /// Has the same section lists as NSDLGST1DetailReportMain and CDSLGST1DetailReportMain, plus
    /// B2CL, which only this container has.
    /// </summary>
    public class GST1DetailReportMain
    {
        public List<GSTDetailReport> HSN { get; set; }
        public List<GSTDetailReport> B2B { get; set; }
        public List<GSTDetailReport> B2C { get; set; }
        public List<GSTDetailReport> DOC { get; set; }
        public List<GSTDetailReport> Outward { get; set; }
        public List<GSTDetailReport> Inward { get; set; }
        //CDNR
        public List<GSTCNR> CNR { get; set; }
        /// <summary>
        /// B2CL reuses the general GSTDetailReport row, so it carries every section's fields even
        /// though only some will be filled.
        /// </summary>
        public List<GSTDetailReport> B2CL { get; set; }
    }
    /// <summary>
    /// Mirrors GST2DetailReportMain list for list, but uses CDSL row types, so the two cannot share
    /// list instances.
    /// </summary>
    public class CDSLGST2DetailReportMain
    {
        public List<CDSLGSTDetailReport> GST { get; set; }
        public List<CDSLGSTDetailReport> B2B { get; set; }
        public List<CDSLGSTDNR> DNR { get; set; }
    }
    /// <summary>
    /// Same three lists as the other GST2 containers, built on NSDL row types.
    /// </summary>
    public class NSDLGST2DetailReportMain
    {
        public List<NSDLGSTDetailReport> GST { get; set; }
        public List<NSDLGSTDetailReport> B2B { get; set; }
        public List<NSDLGSTDNR> DNR { get; set; }
    }
    /// <summary>
    /// Same section lists as the other GST1 containers except B2CL, which is absent here.
    /// </summary>
    public class NSDLGST1DetailReportMain
    {
        public List<NSDLGSTDetailReport> HSN { get; set; }
        public List<NSDLGSTDetailReport> B2B { get; set; }
        public List<NSDLGSTDetailReport> B2C { get; set; }
        public List<NSDLGSTDetailReport> DOC { get; set; }
        public List<NSDLGSTDetailReport> Outward { get; set; }
        public List<NSDLGSTDetailReport> Inward { get; set; }
        public List<NSDLGSTCNR> CNR { get; set; }
    }
    /// <summary>
    /// CDSL counterpart of NSDLGST1DetailReportMain, with the same seven lists and no B2CL.
    /// </summary>
    public class CDSLGST1DetailReportMain
    {
        public List<CDSLGSTDetailReport> HSN { get; set; }
        public List<CDSLGSTDetailReport> B2B { get; set; }
        public List<CDSLGSTDetailReport> B2C { get; set; }
        public List<CDSLGSTDetailReport> DOC { get; set; }
        public List<CDSLGSTDetailReport> Outward { get; set; }
        public List<CDSLGSTDetailReport> Inward { get; set; }
        public List<CDSLGSTCNR> CNR { get; set; }
    }
    /// <summary>
    /// One row type serves every section list in the NSDL containers. A row built for one section
    /// leaves the other groups' properties at null unless something sets them.
    /// </summary>
    public class NSDLGSTDetailReport
    {
        public string StateName { get; set; }

        //CDNR
        public string Type { get; set; }

        public string GSTState { get; set; }

        public double? AppPerTaxRate { get; set; }

        public double? Rate { get; set; }

        public double? GSTTaxableValue { get; set; }

        public double? CessAmount { get; set; }

        public double? ECommGST { get; set; }

        //B2B
        public string GSTRegNo { get; set; }
        public string NameOnGSTBill { get; set; }
        public string InvoiceNo { get; set; }
        public DateTime? FDate { get; set; }
        public double? InvoiceValue { get; set; }
        /// <summary>
        /// GSTPercent is a nullable double, while GSTPercentage in the Outward group is a string.
        /// The two are separate properties and are not kept in step.
        /// </summary>
        public double? GSTPercent { get; set; }
        public double? IGST { get; set; }
        public double? SGST { get; set; }
        public double? CGST { get; set; }
        public string InvoiceType { get; set; }
        public string ReverseCharge { get; set; }

        //DOC
        public string NatureOFDoc { get; set; }
        public string SerialFrom { get; set; }
        public string SerialTo { get; set; }
        /// <summary>
        /// Total is a string while Cancelled below is a double, so arithmetic across the two needs
        /// a parse first.
        /// </summary>
        public string Total { get; set; }
        public double? Cancelled { get; set; }

        //NSDLGSTDNR
        public DateTime? InvoiceDate { get; set; }
        public string NameOfSupplier { get; set; }
        /// <summary>
        /// Amount is stored as a string, unlike the double-valued tax fields, so summing it
        /// requires parsing.
        /// </summary>
        public string Amount { get; set; }
        public string VouTypeDesc { get; set; }


        //HSN
        public string HSN { get; set; }
        public string Desc { get; set; }
        /// <summary>
        /// UCQ here and UQC in the Outward group are distinct properties; setting one leaves the
        /// other null.
        /// </summary>
        public string UCQ { get; set; }
        public double? TotalQty { get; set; }
        /// <summary>
        /// TotalValue is a string, whereas TaxableValue in the Outward group is a nullable double.
        /// </summary>
        public string TotalValue { get; set; }


        //Outward
        public string Regular  { get; set; }
        public string GoodsAndService { get; set; }
        public string HSNCode { get; set; }
        public string GSTPercentage { get; set; }
        public string Description { get; set; }
        public string UQC { get; set; }
        public string TotalQuantity { get; set; }
        public double? TaxableValue { get; set; }
        public double? IntegratedTaxAmount { get; set; }
        public double? CentralTaxAmount { get; set; }
        public double? StateUTTaxAmount { get; set; }

        //Inward
        public string GSTINofSupplier { get; set; }
        public string InvoiceNumber { get; set; }
        public string PlaceOfSupply { get; set; }
        public double? IntegratedTaxPaid { get; set; }
        public double? CentralTaxPaid { get; set; }
        public double? StateUTTaxPaid { get; set; }
        /// <summary>
        /// CessPaid is a string, while the other paid-tax fields are nullable doubles.
        /// AvailedITCCess below follows the same pattern.
        /// </summary>
        public string CessPaid { get; set; }
        public string EligibilityForITC { get; set; }
        public double? AvailedITCIntegratedTax { get; set; }
        public double? AvailedITCCentralTax { get; set; }
        public double? AvailedITCStateUTTax { get; set; }
        public string AvailedITCCess { get; set; }

    }
    /// <summary>
    /// General row type used by GST1DetailReportMain and GST2DetailReportMain. It has every
    /// property of NSDLGSTDetailReport and CDSLGSTDetailReport, plus RecType, TaxAmount,
    /// InvoiceAmount and RCMFlag, which neither of those two has.
    /// </summary>
    public class GSTDetailReport
    {
        /// <summary>
        /// RecType exists only on this row type; the NSDL and CDSL rows have no equivalent field.
        /// </summary>
        public string RecType { get; set; }
        public string StateName { get; set; }
        //CDNR
        public string Type { get; set; }
        public string GSTState { get; set; }
        public double? AppPerTaxRate { get; set; }
        public double? Rate { get; set; }
        public double? GSTTaxableValue { get; set; }
        public double? CessAmount { get; set; }
        public double? ECommGST { get; set; }
        //B2B
        public string GSTRegNo { get; set; }
        public string NameOnGSTBill { get; set; }
        public string InvoiceNo { get; set; }
        public DateTime? FDate { get; set; }
        public double? InvoiceValue { get; set; }
        public double? GSTPercent { get; set; }
        public double? IGST { get; set; }
        public double? SGST { get; set; }
        public double? CGST { get; set; }
        public string InvoiceType { get; set; }
        public string ReverseCharge { get; set; }
        //DOC
        public string NatureOFDoc { get; set; }
        public string SerialFrom { get; set; }
        public string SerialTo { get; set; }
        public string Total { get; set; }
        public double? Cancelled { get; set; }
        //GSTDNR
        public DateTime? InvoiceDate { get; set; }
        public string NameOfSupplier { get; set; }
        public string Amount { get; set; }
        public string VouTypeDesc { get; set; }
        //HSN
        public string HSN { get; set; }
        public string Desc { get; set; }
        public string UCQ { get; set; }
        public double? TotalQty { get; set; }
        public string TotalValue { get; set; }
        //Outward
        public string Regular { get; set; }
        public string GoodsAndService { get; set; }
        public string HSNCode { get; set; }
        public string GSTPercentage { get; set; }
        public string Description { get; set; }
        public string UQC { get; set; }
        public string TotalQuantity { get; set; }
        public double? TaxableValue { get; set; }
        public double? IntegratedTaxAmount { get; set; }
        public double? CentralTaxAmount { get; set; }
        public double? StateUTTaxAmount { get; set; }
        /// <summary>
        /// TaxAmount is one nullable double beside the separate integrated, central and state
        /// amounts. Nothing here keeps it equal to their sum.
        /// </summary>
        public double? TaxAmount { get; set; }

        //Inward
        public string GSTINofSupplier { get; set; }
        public string InvoiceNumber { get; set; }
        public string PlaceOfSupply { get; set; }
        public double? IntegratedTaxPaid { get; set; }
        public double? CentralTaxPaid { get; set; }
        public double? StateUTTaxPaid { get; set; }
        public string CessPaid { get; set; }
        public string EligibilityForITC { get; set; }
        public double? AvailedITCIntegratedTax { get; set; }
        public double? AvailedITCCentralTax { get; set; }
        public double? AvailedITCStateUTTax { get; set; }
        public string AvailedITCCess { get; set; }
        /// <summary>
        /// InvoiceAmount sits next to InvoiceValue in the B2B group as a separate nullable double;
        /// the two are never linked.
        /// </summary>
        public double? InvoiceAmount { get; set; }
        /// <summary>
        /// RCMFlag is a free string with no allowed values enforced, like ReverseCharge above.
        /// </summary>
        public string RCMFlag { get; set; }
    }
    /// <summary>
    /// Matches NSDLGSTDetailReport property for property. Adding a field to one does not add it to
    /// the other, and neither one has GSTDetailReport's extra fields.
    /// </summary>
    public class CDSLGSTDetailReport
    {
        public string StateName { get; set; }

        //CDNR
        public string Type { get; set; }

        public string GSTState { get; set; }

        public double? AppPerTaxRate { get; set; }

        public double? Rate { get; set; }

        public double? GSTTaxableValue { get; set; }

        public double? CessAmount { get; set; }

        public double? ECommGST { get; set; }

        //B2B
        public string GSTRegNo { get; set; }
        public string NameOnGSTBill { get; set; }
        public string InvoiceNo { get; set; }
        public DateTime? FDate { get; set; }
        public double? InvoiceValue { get; set; }
        public double? GSTPercent { get; set; }
        public double? IGST { get; set; }
        public double? SGST { get; set; }
        public double? CGST { get; set; }
        public string InvoiceType { get; set; }
        public string ReverseCharge { get; set; }

        //DOC
        public string NatureOFDoc { get; set; }
        public string SerialFrom { get; set; }
        public string SerialTo { get; set; }
        public string Total { get; set; }
        public double? Cancelled { get; set; }

        //CDSLGSTDNR
        public DateTime? InvoiceDate { get; set; }
        public string NameOfSupplier { get; set; }
        public string Amount { get; set; }
        public string VouTypeDesc { get; set; }


        //HSN
        public string HSN { get; set; }
        public string Desc { get; set; }
        public string UCQ { get; set; }
        public double? TotalQty { get; set; }
        public string TotalValue { get; set; }


        //Outward
        public string Regular { get; set; }
        public string GoodsAndService { get; set; }
        public string HSNCode { get; set; }
        public string GSTPercentage { get; set; }
        public string Description { get; set; }
        public string UQC { get; set; }
        public string TotalQuantity { get; set; }
        public double? TaxableValue { get; set; }
        public double? IntegratedTaxAmount { get; set; }
        public double? CentralTaxAmount { get; set; }
        public double? StateUTTaxAmount { get; set; }

        //Inward
        public string GSTINofSupplier { get; set; }
        public string InvoiceNumber { get; set; }
        public string PlaceOfSupply { get; set; }
        public double? IntegratedTaxPaid { get; set; }
        public double? CentralTaxPaid { get; set; }
        public double? StateUTTaxPaid { get; set; }
        public string CessPaid { get; set; }
        public string EligibilityForITC { get; set; }
        public double? AvailedITCIntegratedTax { get; set; }
        public double? AvailedITCCentralTax { get; set; }
        public double? AvailedITCStateUTTax { get; set; }
        public string AvailedITCCess { get; set; }
    }
    /// <summary>
    /// Same three properties as NSDLGSTReportPara and GSTReportPara, with no ordering or presence
    /// rule on the dates.
    /// </summary>
    public class CDSLGSTReportPara
    {
        public string ReportType { get; set; }

        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }
    }
    /// <summary>
    /// Identical in shape to the NSDL and CDSL parameter classes; all three are distinct types, so
    /// one cannot be passed where another is expected.
    /// </summary>
    public class GSTReportPara
    {
        public string ReportType { get; set; }

        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }
    }
}
