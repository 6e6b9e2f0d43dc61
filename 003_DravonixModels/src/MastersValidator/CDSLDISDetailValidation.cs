/*
 * Validates a CDSLDISDetail record with FluentValidation. The constructor registers five NotEmpty
 * rules that apply to every record, then six Custom rules, each keyed on the DISRegisterType
 * string, that add per-property failures for fields a given register type requires or forbids.
 * With the library's default cascade, calling Validate evaluates every rule in the order it was
 * added and collects all failures into one result. A return inside a Custom lambda ends only that
 * lambda, so later rules still run against the same instance.
 */
using FluentValidation;
using Dravonix.Models.DISPunching;
using Dravonix.Utility;
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// Every Custom rule below calls Equals on DISRegisterType, so that property must be non-null
    /// when validation runs. string.Equals is ordinal and case-sensitive, so a value such as
    /// "payin" matches no branch and gets no register-specific checks.
    /// </summary>
    public class CDSLDISDetailValidation : AbstractValidator<CDSLDISDetail>
    {
        /// <summary>
        /// All rules are built once here and kept on the validator instance, so one instance can
        /// validate many records.
        /// </summary>
        public CDSLDISDetailValidation()
        {
            // NotEmpty fails on null, on an empty or whitespace-only string, and on the default
            // value of a value type. These five fields are therefore required whatever the
            // register type, and they are checked before any register-specific rule.
            RuleFor(xx => xx.TokenNo).NotEmpty().WithMessage("Token Can't Be Empty");
            RuleFor(xx => xx.Prefix).NotEmpty().WithMessage("PreFix Can't Be Empty");
            RuleFor(xx => xx.DISNo).NotEmpty().WithMessage("DIS No. Can't Be Empty");
            RuleFor(xx => xx.ISIN).NotEmpty().WithMessage("ISIN Can't Be Empty");
            // If Quantity is numeric, a value of 0 also fails here, not just null.
            RuleFor(xx => xx.Quantity).NotEmpty().WithMessage("QUantity Can't Be Empty");

            // PAYIN, PAYOUT and INSETT all need the four target-side fields, and INSETT also needs
            // the source market and settlement. Each missing field adds its own failure and
            // nothing returns early, so an INSETT record can collect up to six failures here.
            RuleFor(x => x).Custom((xx, context) =>
            {
                // All three tests read DISRegisterType.
                if (xx.DISRegisterType.Equals("PAYIN") || xx.DISRegisterType.Equals("PAYOUT") || xx.DISRegisterType.Equals("INSETT"))
                {
                    // string.IsNullOrEmpty treats a whitespace-only value as present, unlike the
                    // NotEmpty rules above.
                    if (string.IsNullOrEmpty(xx.CMBPID))
                    {
                        // The first argument is the property name the failure is filed under, so
                        // callers that group errors by property see this one under CMBPID.
                        context.AddFailure("CMBPID", "CMBP ID Can't Be Empty");
                    }
                    if (string.IsNullOrEmpty(xx.CCID))
                    {
                        context.AddFailure("CCID", "CC ID Can't Be Empty");
                    }
                    if (string.IsNullOrEmpty(xx.ToMarketType))
                    {
                        context.AddFailure("ToMarketType", "To Market Type Can't Be Empty");
                    }
                    if (string.IsNullOrEmpty(xx.ToSettlementNo))
                    {
                        context.AddFailure("ToSettlementNo", "To Settlement No. Can't Be Empty");
                    }
                }

                // Example: an INSETT record with only CCID filled gets five failures in this
                // order: CMBPID, ToMarketType, ToSettlementNo, FromMarketType and
                // FromSettlementNo.
                if (xx.DISRegisterType.Equals("INSETT"))
                {
                    if (string.IsNullOrEmpty(xx.FromMarketType))
                    {
                        context.AddFailure("FromMarketType", "From Market Type Can't Be Empty");
                    }
                    if (string.IsNullOrEmpty(xx.FromSettlementNo))
                    {
                        context.AddFailure("FromSettlementNo", "From Settlement No. Can't Be Empty");
                    }
                }

            });

            // The off-market rule runs three blocks in order: transfer-reason requirements, the
            // without-consideration flag, then the payment-mode pairing. Several failures return
            // at once, and that return also skips every later block of this lambda.
            RuleFor(x => x).Custom((xx, context) =>
            {
                if (xx.DISRegisterType.Equals("OFFMKT"))
                {
                    if (!string.IsNullOrEmpty(xx.TransferReason))
                    {
                        // Reasons 01 and 22 both require a consideration. This check does not
                        // return, so the reason-01 checks below still run.
                        if (xx.TransferReason.Equals("01") || xx.TransferReason.Equals("22"))
                        {
                            if (xx.Consideration == null)
                            {
                                context.AddFailure("Consideration", "Consideration Can't Be Empty if Transfer Reason is 01 or 22");
                            }
                        }
                        // For reason 01 the four payment fields are tested in a fixed order, and
                        // only the first missing one is reported. Example: reason 01 with
                        // Consideration, PaymentMode and PaymentDate all null gives a
                        // Consideration failure, then a PaymentMode failure. The return stops
                        // there, so PaymentDate is never reported and the flag and payment-mode
                        // blocks are skipped.
                        if (xx.TransferReason.Equals("01"))
                        {
                            if (xx.PaymentMode == null)
                            {
                                context.AddFailure("PaymentMode", "Payment Mode Can't Be Empty if Transfer Reason is 01");
                                return;
                            }
                            if (xx.PaymentDate == null)
                            {
                                context.AddFailure("PaymentDate", "Payment Date Can't Be Empty if Transfer Reason is 01");
                                return;
                            }
                            if (xx.BuyerName == null)
                            {
                                context.AddFailure("BuyerName", "Buyer Name Can't Be Empty if Transfer Reason is 01");
                                return;
                            }
                            if (xx.StampDutyIndicator == null)
                            {
                                context.AddFailure("StampDutyIndicator", "Stamp Duty Indicator Can't Be Empty if Transfer Reason is 01");
                                return;
                            }
                        }
                        if (xx.TransferReason.Equals("01") || xx.TransferReason.Equals("22"))
                        {
                            // The emptiness test runs on Util.ToOrionString of the flag, while the
                            // next line compares the property itself. A flag of "Y" with reason 01
                            // or 22 is rejected and ends the rule.
                            if (!string.IsNullOrEmpty(Util.ToOrionString(xx.WithOutConsiderationFlag)))
                            {
                                if (xx.WithOutConsiderationFlag.Equals("Y"))
                                {
                                    context.AddFailure("WithOutConsiderationFlag", "WithOutConsiderationFlag Can't Be 'Y' if Trade Reason is 01 OR 22");
                                    return;
                                }
                            }

                        }
                    }

                    // This flag block runs whether or not TransferReason is set. A flag of "N"
                    // demands both Consideration and StampDutyIndicator, and a missing
                    // StampDutyIndicator returns, which skips the payment-mode block. Any other
                    // flag value, including "Y", adds nothing here.
                    if (!string.IsNullOrEmpty(xx.WithOutConsiderationFlag))
                    {
                        if (xx.WithOutConsiderationFlag.Equals("N"))
                        {
                            if (xx.Consideration == null)
                            {
                                context.AddFailure("Consideration", "Consideration Can't Be Empty if WithOut Consideration Flag is 'N'");
                            }
                        }
                        if (xx.WithOutConsiderationFlag.Equals("N"))
                        {
                            if (xx.StampDutyIndicator == null)
                            {
                                context.AddFailure("StampDutyIndicator", "Stamp Duty Indicator Can't Be Empty if WithOut Consideration Flag is 'N'");
                                return;
                            }
                        }
                    }

                    // The pairing runs only when both TransferReason and PaymentMode are
                    // non-empty. Mode 01 forbids the buyer bank account, bank name and payment
                    // reference whatever the reason, while reason 01 with any other mode requires
                    // all three. Example: reason 22, mode 01 and a filled BuyerBankName gives one
                    // BuyerBankName failure. Reason 22 with mode 02 matches no branch and adds
                    // nothing.
                    if (!string.IsNullOrEmpty(xx.TransferReason) && !string.IsNullOrEmpty(xx.PaymentMode))
                    {
                        if (xx.TransferReason.Equals("01") && xx.PaymentMode.Equals("01"))
                        {
                            if (!string.IsNullOrEmpty(xx.BuyerBankAcNo))
                            {
                                context.AddFailure("BuyerBankAcNo", "Buyer Account No. Should Be Empty if Payment Mode is 01");
                            }
                            if (!string.IsNullOrEmpty(xx.BuyerBankName))
                            {
                                context.AddFailure("BuyerBankName", "Bank Name Should Be Empty if Payment Mode is 01");
                            }
                            if (!string.IsNullOrEmpty(xx.PaymentRefrenceNo))
                            {
                                context.AddFailure("PaymentRefrenceNo", "Payment Refrence No Should Be Empty if Payment Mode is 01");
                                return;
                            }
                        }
                        else if (xx.TransferReason.Equals("01") && !xx.PaymentMode.Equals("01"))
                        {
                            if (string.IsNullOrEmpty(xx.BuyerBankAcNo))
                            {
                                context.AddFailure("BuyerBankAcNo", "Buyer Account No. Can't Empty if Transfer Reason is 01");
                            }
                            if (string.IsNullOrEmpty(xx.BuyerBankName))
                            {
                                context.AddFailure("BuyerBankName", "Bank Name Can't Empty if Transfer Reason is 01");
                            }
                            if (string.IsNullOrEmpty(xx.PaymentRefrenceNo))
                            {
                                context.AddFailure("PaymentRefrenceNo", "Payment Refrence No Can't Empty if Transfer Reason is 01");
                                return;
                            }
                        }
                        else if (!xx.TransferReason.Equals("01") && xx.PaymentMode.Equals("01"))
                        {
                            if (!string.IsNullOrEmpty(xx.BuyerBankAcNo))
                            {
                                context.AddFailure("BuyerBankAcNo", "Buyer Account No. Should Be Empty if Payment Mode is 01");
                            }
                            if (!string.IsNullOrEmpty(xx.BuyerBankName))
                            {
                                context.AddFailure("BuyerBankName", "Bank Name Should Be Empty if Payment Mode is 01");
                            }
                            if (!string.IsNullOrEmpty(xx.PaymentRefrenceNo))
                            {
                                context.AddFailure("PaymentRefrenceNo", "Payment Refrence No Should Be Empty if Payment Mode is 01");
                            }
                        }
                    }
                }
            });


            // OFFMKT, PAYOUT and INTDP need both ToAccountID and ToDPID. These register types are
            // also checked by other Custom rules, so one record's failures can come from several
            // rules.
            RuleFor(x => x).Custom((xx, context) =>
            {
                if (xx.DISRegisterType.Equals("OFFMKT") || xx.DISRegisterType.Equals("PAYOUT") || xx.DISRegisterType.Equals("INTDP"))
                {
                    if (string.IsNullOrEmpty(xx.ToAccountID))
                    {
                        context.AddFailure("ToAccountID", "To Account ID Can't Be Empty");
                    }
                    if (string.IsNullOrEmpty(xx.ToDPID))
                    {
                        context.AddFailure("ToDPID", "To DP ID Can't Be Empty");
                    }
                }
            });

            // CREATION and CLOSURE share six required fields, each checked without an early
            // return. CLOSURE alone also needs OrderRefrenceNo, so a CLOSURE record can gather up
            // to seven failures and a CREATION record up to six.
            RuleFor(x => x).Custom((xx, context) =>
            {
                if (xx.DISRegisterType.Equals("CREATION") || xx.DISRegisterType.Equals("CLOSURE"))
                {
                    if (string.IsNullOrEmpty(xx.LockCode))
                    {
                        context.AddFailure("LockCode", "Lock Code Can't Be Empty");
                    }
                    if (xx.LockDate == null)
                    {
                        context.AddFailure("LockDate", "Lock Date Can't Be Empty");
                    }
                    if (string.IsNullOrEmpty(xx.ToAccountID))
                    {
                        context.AddFailure("ToAccountID", "To Account ID Can't Be Empty");
                    }
                    if (string.IsNullOrEmpty(xx.ToDPID))
                    {
                        context.AddFailure("ToDPID", "To DP ID Can't Be Empty");
                    }
                    if (string.IsNullOrEmpty(xx.AgreementNo))
                    {
                        context.AddFailure("AgreementNo", "Agreement No Can't Be Empty");
                    }
                    if (xx.ClosureDate == null)
                    {
                        context.AddFailure("ClosureDate", "Closure Date Can't Be Empty");
                    }
                }
                if (xx.DISRegisterType.Equals("CLOSURE"))
                {
                    if (string.IsNullOrEmpty(xx.OrderRefrenceNo))
                    {
                        context.AddFailure("OrderRefrenceNo", "Order Refrence No Can't Be Empty");
                    }
                }
            });

            // The INTDP rule splits on whether any of CDSLSettlementNo, FromSettlementNo or
            // FromMarketType is filled. If none is, TransferReason drives the same reason, flag
            // and payment-mode checks as the OFFMKT rule. If any is, every consideration and
            // payment field must be empty.
            RuleFor(x => x).Custom((xx, context) =>
            {
                if (xx.DISRegisterType.Equals("INTDP"))
                {
                    // When all four fields are empty this adds a TransferReason failure, and the
                    // block below adds a second TransferReason failure for the same record, so
                    // callers see two messages on that property.
                    if (string.IsNullOrEmpty(xx.FromMarketType) && string.IsNullOrEmpty(xx.FromSettlementNo) && string.IsNullOrEmpty(xx.CDSLSettlementNo) && string.IsNullOrEmpty(xx.TransferReason))
                    {
                        context.AddFailure("TransferReason", "Transfer Reason Or CDSL Settlement No Is Required, OR Market Type and SettlementNo Is Required");
                    }


                    // This branch repeats the OFFMKT reason, flag and payment-mode blocks with the
                    // same early returns. A return here ends only this INTDP lambda.
                    if (string.IsNullOrEmpty(xx.CDSLSettlementNo) && string.IsNullOrEmpty(xx.FromSettlementNo) && string.IsNullOrEmpty(xx.FromMarketType))
                    {
                        if (string.IsNullOrEmpty(xx.TransferReason))
                        {
                            context.AddFailure("TransferReason", "Transfer Reason Can't Be Empty");
                        }
                        // Example: with no settlement fields, reason 22 and a null Consideration,
                        // one Consideration failure is added and the flag and payment-mode blocks
                        // still run.
                        if (!string.IsNullOrEmpty(xx.TransferReason))
                        {
                            if (xx.TransferReason.Equals("01") || xx.TransferReason.Equals("22"))
                            {
                                if (xx.Consideration == null)
                                {
                                    context.AddFailure("Consideration", "Consideration Can't Be Empty if Transfer Reason is 01 or 22");
                                }
                            }
                            if (xx.TransferReason.Equals("01"))
                            {
                                if (xx.PaymentMode == null)
                                {
                                    context.AddFailure("PaymentMode", "Payment Mode Can't Be Empty if Transfer Reason is 01");
                                    return;
                                }
                                if (xx.PaymentDate == null)
                                {
                                    context.AddFailure("PaymentDate", "Payment Date Can't Be Empty if Transfer Reason is 01");
                                    return;
                                }
                                if (xx.BuyerName == null)
                                {
                                    context.AddFailure("BuyerName", "Buyer Name Can't Be Empty if Transfer Reason is 01");
                                    return;
                                }
                                if (xx.StampDutyIndicator == null)
                                {
                                    context.AddFailure("StampDutyIndicator", "Stamp Duty Indicator Can't Be Empty if Transfer Reason is 01");
                                    return;
                                }
                            }
                            if (xx.TransferReason.Equals("01") || xx.TransferReason.Equals("22"))
                            {
                                if (!string.IsNullOrEmpty(Util.ToOrionString(xx.WithOutConsiderationFlag)))
                                {
                                    // This uses == where the OFFMKT rule uses Equals. For strings
                                    // both compare ordinally, so the outcome is the same.
                                    if (xx.WithOutConsiderationFlag == "Y")
                                    {
                                        context.AddFailure("WithOutConsiderationFlag", "WithOutConsiderationFlag Can't Be 'Y' if Trade Reason is 01 OR 22");
                                        return;
                                    }
                                }

                            }
                        }
                        if (!string.IsNullOrEmpty(xx.WithOutConsiderationFlag))
                        {
                            if (xx.WithOutConsiderationFlag.Equals("N"))
                            {
                                if (xx.Consideration == null)
                                {
                                    context.AddFailure("Consideration", "Consideration Can't Be Empty if WithOut Consideration Flag is 'N'");
                                }
                            }
                            if (xx.WithOutConsiderationFlag.Equals("N"))
                            {
                                if (xx.StampDutyIndicator == null)
                                {
                                    context.AddFailure("StampDutyIndicator", "Stamp Duty Indicator Can't Be Empty if WithOut Consideration Flag is 'N'");
                                    return;
                                }
                            }
                        }
                        // The same three-way mode pairing as the OFFMKT rule applies. A reason
                        // other than 01 with a mode other than 01 matches no branch.
                        if (!string.IsNullOrEmpty(xx.TransferReason) && !string.IsNullOrEmpty(xx.PaymentMode))
                        {
                            if (xx.TransferReason.Equals("01") && xx.PaymentMode.Equals("01"))
                            {
                                if (!string.IsNullOrEmpty(xx.BuyerBankAcNo))
                                {
                                    context.AddFailure("BuyerBankAcNo", "Buyer Account No. Should Be Empty if Payment Mode is 01");
                                }
                                if (!string.IsNullOrEmpty(xx.BuyerBankName))
                                {
                                    context.AddFailure("BuyerBankName", "Bank Name Should Be Empty if Payment Mode is 01");
                                }
                                if (!string.IsNullOrEmpty(xx.PaymentRefrenceNo))
                                {
                                    context.AddFailure("PaymentRefrenceNo", "Payment Refrence No Should Be Empty if Payment Mode is 01");
                                    return;
                                }
                            }
                            else if (xx.TransferReason.Equals("01") && !xx.PaymentMode.Equals("01"))
                            {
                                if (string.IsNullOrEmpty(xx.BuyerBankAcNo))
                                {
                                    context.AddFailure("BuyerBankAcNo", "Buyer Account No. Can't Empty if Transfer Reason is 01");
                                }
                                if (string.IsNullOrEmpty(xx.BuyerBankName))
                                {
                                    context.AddFailure("BuyerBankName", "Bank Name Can't Empty if Transfer Reason is 01");
                                }
                                if (string.IsNullOrEmpty(xx.PaymentRefrenceNo))
                                {
                                    context.AddFailure("PaymentRefrenceNo", "Payment Refrence No Can't Empty if Transfer Reason is 01");
                                    return;
                                }
                            }
                            else if (!xx.TransferReason.Equals("01") && xx.PaymentMode.Equals("01"))
                            {
                                if (!string.IsNullOrEmpty(xx.BuyerBankAcNo))
                                {
                                    context.AddFailure("BuyerBankAcNo", "Buyer Account No. Should Be Empty if Payment Mode is 01");
                                }
                                if (!string.IsNullOrEmpty(xx.BuyerBankName))
                                {
                                    context.AddFailure("BuyerBankName", "Bank Name Should Be Empty if Payment Mode is 01");
                                }
                                if (!string.IsNullOrEmpty(xx.PaymentRefrenceNo))
                                {
                                    context.AddFailure("PaymentRefrenceNo", "Payment Refrence No Should Be Empty if Payment Mode is 01");
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Reached when any settlement field is present. TransferReason is not
                        // checked in this branch, and each filled payment-side field adds its own
                        // failure with no early return. Example: FromMarketType set, a
                        // Consideration value and PaymentMode "01" give a Consideration failure
                        // and a PaymentMode failure.
                        if (!string.IsNullOrEmpty(xx.WithOutConsiderationFlag) && xx.WithOutConsiderationFlag.Equals("Y"))
                        {
                            context.AddFailure("WithOutConsiderationFlag", "WithOut Consideration Flag Should Be UnChecked if Market Type And Settlement is Present Or CDSL settlement is Present");
                        }

                        // Only null counts as empty for Consideration and PaymentDate, so any
                        // assigned value fails here.
                        if (xx.Consideration != null)
                        {
                            context.AddFailure("Consideration", "Consideration Should Be Empty if Market Type And Settlement is Present Or CDSL settlement is Present");
                        }
                        if (!string.IsNullOrEmpty(xx.PaymentMode))
                        {
                            context.AddFailure("PaymentMode", "Payment Mode Should Be Empty if Market Type And Settlement is Present Or CDSL settlement is Present");
                        }
                        if (xx.PaymentDate != null)
                        {
                            context.AddFailure("PaymentDate", "Payment Date Should Be Empty if Market Type And Settlement is Present Or CDSL settlement is Present");
                        }
                        if (!string.IsNullOrEmpty(xx.BuyerName))
                        {
                            context.AddFailure("BuyerName", "Buyer Name Should Be Empty if Market Type And Settlement is Present Or CDSL settlement is Present");
                        }
                        if (!string.IsNullOrEmpty(xx.BuyerBankAcNo))
                        {
                            context.AddFailure("BuyerBankAcNo", "Bank Account No. Should Be Empty if Market Type And Settlement is Present Or CDSL settlement is Present");
                        }
                        if (!string.IsNullOrEmpty(xx.BuyerBankName))
                        {
                            context.AddFailure("BuyerBankName", "Bank Name Should Be Empty if Market Type And Settlement is Present Or CDSL settlement is Present");
                        }
                        if (!string.IsNullOrEmpty(xx.PaymentRefrenceNo))
                        {
                            context.AddFailure("PaymentRefrenceNo", "Payment Refrence No. Should Be Empty if Market Type And Settlement is Present Or CDSL settlement is Present");
                        }
                    }
                }
            });
            // The DEMAT and REMAT rule checks ToAccountID, ISIN and Quantity again, so a missing
            // ISIN or Quantity is reported by both the NotEmpty rules and this rule. It then
            // branches on MutualFundIndicator.
            RuleFor(x => x).Custom((xx, context) =>
            {
                if (xx.DISRegisterType.Equals("DEMAT") || xx.DISRegisterType.Equals("REMAT"))
                {
                    // ToAccountID is tested after Util.ToOrionString here, while the OFFMKT and
                    // INTDP rule tests the property directly with IsNullOrEmpty.
                    if (string.IsNullOrEmpty(Util.ToOrionString(xx.ToAccountID)))
                    {
                        context.AddFailure("ToAccountID", "ToAccount ID Can't Be Empty");
                    }
                    if (string.IsNullOrEmpty(Util.ToOrionString(xx.ISIN)))
                    {
                        context.AddFailure("ISIN", "ISIN Can't Be Empty");
                    }
                    if (xx.Quantity == null)
                    {
                        context.AddFailure("Quantity", "Quantity Can't Be Empty");
                    }
                    if (xx.Quantity == null)
                    {
                        context.AddFailure("Quantity", "Quantity Can't Be Empty");
                    }
                    // Only a result exactly equal to "Y" takes the mutual-fund branch, where a
                    // filled NoOfCertificate fails and ends the rule. Every other result,
                    // including empty, goes to the else branch.
                    if (Util.ToOrionString(xx.MutualFundIndicator).Equals("Y"))
                    {
                        if (!string.IsNullOrEmpty(Util.ToOrionString(xx.NoOfCertificate)))
                        {
                            context.AddFailure("NoOfCertificate", "No Of Certificate Should Be Empty");
                            return;
                        }
                    }
                    else
                    {
                        // FolioNo and NoOfSOA must be empty only for DEMAT. REMAT skips this pair
                        // but still meets the two checks after it.
                        if (xx.DISRegisterType.Equals("DEMAT"))
                        {
                            if (!string.IsNullOrEmpty(Util.ToOrionString(xx.FolioNo)))
                            {
                                context.AddFailure("FolioNo", "Folio No Should Be Empty");
                            }
                            if (!string.IsNullOrEmpty(Util.ToOrionString(xx.NoOfSOA)))
                            {
                                context.AddFailure("NoOfSOA", "No Of SOA Should Be Empty");
                            }
                        }
                        // Any non-null DocumentReceiveDate fails, for both DEMAT and REMAT outside
                        // the mutual-fund branch.
                        if (xx.DocumentReceiveDate != null)
                        {
                            context.AddFailure("DocumentReceiveDate", "Document Receive Date Should Be Empty");
                        }
                        // An AllUnitIndicator of "Y" fails. Neither of the last two checks
                        // returns, so both failures can be reported together with the DEMAT folio
                        // and statement failures.
                        if (Util.ToOrionString(xx.AllUnitIndicator).Equals("Y"))
                        {
                            context.AddFailure("AllUnitIndicator", "All Unit Indicator Should Be UnCheck");
                        }
                    }
                }
            });
        }
    }
}
