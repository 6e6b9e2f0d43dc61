/*
 * Validates a FirmDPDetail using length caps only. No field is required, so null or empty values
 * pass every rule. ExchangeID, SegmentID, AccountTitle and AccountID allow 20 characters. DPID,
 * CMBPID and CDSLCMID allow 8. DPClientID and POAID allow 16, and DPType allows 4.
 */
using FluentValidation;
using Dravonix.Models.Masters;
using System;

namespace Dravonix.Models.MastersValidator
{
    public class FirmDPDetailValidation : AbstractValidator<Dravonix.Models.Masters.FirmDPDetail>
    {
        /// <summary>
        /// Each rule reports only its own length failure. For example, a five-character DPType such
        /// as "ABCDE" fails the 4-character cap, while an empty DPType passes.
        /// </summary>
        public FirmDPDetailValidation()
        {
            //ExchangeID Validation
            RuleFor(xx => xx.ExchangeID).MaximumLength(20).WithMessage("Exchange ID Can't Exceed the Limit of 20 Character's");
            //SegmentID Validation
            RuleFor(xx => xx.SegmentID).MaximumLength(20).WithMessage("Segment ID Can't Exceed the Limit of 20 Character's");
            //Account Title Validation
            RuleFor(xx => xx.AccountTitle).MaximumLength(20).WithMessage("Account Titile Can't Exceed the Limit of 20 Character's");
            //Account ID Validation
            RuleFor(xx => xx.AccountID).MaximumLength(20).WithMessage("Account ID Can't Exceed the Limit of 20 Character's");
            //DPID Validation
            RuleFor(xx => xx.DPID).MaximumLength(8).WithMessage("DPID Can't Exceed the Limit of 8 Character's");
            //DP ClientID Validation
            RuleFor(xx => xx.DPClientID).MaximumLength(16).WithMessage("Client ID Can't Exceed the Limit of 16 Character's");
            //DP Type Validation
            RuleFor(xx => xx.DPType).MaximumLength(4).WithMessage("DP Type Can't Exceed the Limit of 4 Character's");
            //CMBP ID Validation
            RuleFor(xx => xx.CMBPID).MaximumLength(8).WithMessage("CMBP ID Can't Exceed The Limit of 8 Character's");
            //CDSL CMID Validation
            RuleFor(xx => xx.CDSLCMID).MaximumLength(8).WithMessage("CDSL CMID Can't Exceed the Limit of 8 Character's");
            //POA ID Validation
            RuleFor(xx => xx.POAID).MaximumLength(16).WithMessage("POA ID Can't Exceed The Limit of 16 Character's");
        }
    }
}
