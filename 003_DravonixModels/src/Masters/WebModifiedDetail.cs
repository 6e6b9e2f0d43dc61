/*
 * Extends OrionRequest with one modification request. It holds a Flag, RequestID, request and from
 * dates, account name, modification type, type, detail, status with its description, remark,
 * relation, and annual income with its date, plus a proof file name and image bytes. Every added
 * member is a nullable auto-property with no logic.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class WebModifiedDetail : OrionRequest
    {
        public string? Flag
        {
            get;
            set;
        }
        public string? RequestID
        {
            get;
            set;
        }
        public DateTime? RequestDate
        {
            get;
            set;
        }
        public DateTime? FromDate
        {
            get;
            set;
        }
        public string? AccountName
        {
            get;
            set;
        }
        public string? TypeOfModification
        {
            get;
            set;
        }
        public string? Type
        {
            get;
            set;
        }
        public string? Detail
        {
            get;
            set;
        }
        /// <summary>
        /// Status and StatusDesc are separate strings. Nothing here derives the description from
        /// the status, so each must be set on its own.
        /// </summary>
        public string? Status
        {
            get;
            set;
        }
        public string? Remark
        {
            get;
            set;
        }
        public string? ProofFileName
        {
            get;
            set;
        }
        public byte[]? ProofImage
        {
            get;
            set;
        }
        public string? StatusDesc
        {
            get;
            set;
        }
        public string? Relation
        {
            get;
            set;
        }
        public string? AnnualIncome
        {
            get;
            set;
        }
        public DateTime? AnnualIncomeDate
        {
            get;
            set;
        }
    }
}
