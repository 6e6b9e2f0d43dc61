/*
 * Request payload for submitting an advice order on top of OrionRequest: account contact details,
 * product, token, PAN and remarks, plus an optional rationale file sent as raw bytes with its file
 * name.
 */
using FluentValidation;

namespace Dravonix.Models.PMS
{
    public class AdviceOrderRequest : OrionRequest
    {
        public string AccountName { get; set; }

        public string EmailID { get; set; }

        public string MobileNo { get; set; }

        public string ProductID { get; set; }

        public string ProductName { get; set; }

        public string TokenNo { get; set; }

        public string PAN { get; set; }

        public string Remarks { get; set; }

        public byte[] RationaleFile { get; set; }

        public string RationaleFileName { get; set; }


    }
}
