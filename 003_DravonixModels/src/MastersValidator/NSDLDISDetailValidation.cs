/*
 * Checks one NSDLDISDetail record and collects every failure the rules find into a single result.
 * Five fields are required for every record. The other checks depend on the exact value of
 * DISRegisterType, and for each register type they either require or forbid further fields. The
 * constructor registers the rules once, and FluentValidation runs them in registration order on
 * each Validate call. Each Custom rule receives the whole record so it can compare several fields,
 * and it names the property itself when it adds a failure.
 */
using FluentValidation;
using Dravonix.Models.DISPunching;
using Dravonix.Utility;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// The class has no fields of its own, only the rule set built in the constructor, so one
    /// instance can validate any number of records.
    /// </summary>
    public class NSDLDISDetailValidation : AbstractValidator<NSDLDISDetail>
    {
        /// <summary>
        /// Rules are registered in this order: the unconditional field checks first, then one
        /// Custom rule per family of register types. DISRegisterType is matched with string.Equals,
        /// which is exact and case-sensitive, so a value such as "payin" matches no branch and only
        /// the five base checks apply.
        /// </summary>
        public NSDLDISDetailValidation()
        {            
            // These five checks apply to every register type. For strings, NotEmpty rejects null,
            // empty and whitespace-only text, so " " fails here even though the IsNullOrEmpty
            // checks further down would accept it.
            RuleFor(xx => xx.TokenNo).NotEmpty().WithMessage("Token Can't Be Empty");
            RuleFor(xx => xx.Prefix).NotEmpty().WithMessage("PreFix Can't Be Empty");
            RuleFor(xx => xx.DISNo).NotEmpty().WithMessage("DIS No. Can't Be Empty");
            RuleFor(xx => xx.ISIN).NotEmpty().WithMessage("ISIN Can't Be Empty");
            // Quantity is nullable, and the DEMAT/REMAT rule at the end tests HasValue on it
            // again, so for those types a missing quantity is reported by more than one rule.
            RuleFor(xx => xx.Quantity).NotEmpty().WithMessage("QUantity Can't Be Empty");

            // PAYIN, PAYOUT and INSETT all need the four fields in the first block. INSETT also
            // needs the "From" pair. An INSETT record with none of them filled gets six failures
            // from this rule, while a PAYIN record gets at most four.
            RuleFor(x => x).Custom((xx, context) =>
            {
                if (xx.DISRegisterType.Equals("PAYIN") || xx.DISRegisterType.Equals("PAYOUT")
                    || xx.DISRegisterType.Equals("INSETT"))
                {
                    // IsNullOrEmpty lets a whitespace-only value through. Each missing field adds
                    // its own failure and nothing here returns early, so all four can be reported
                    // together.
                    if (string.IsNullOrEmpty(xx.CMBPID))
                    {
                        // AddFailure with a property name files the message under that property
                        // rather than under the record as a whole.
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
                // This is a separate if, not an else: an INSETT record has already gone through
                // the first block, so this block only adds the "From" side.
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
            // The OFFMKT checks run top to bottom, and several branches end with return. A return
            // stops the rest of this lambda only; the later RuleFor blocks are separate rules and
            // still run. Example: TransferReason "1", flag "N", no Consideration and no
            // PaymentMode give a Consideration failure, then a PaymentMode failure and a return,
            // so the flag and bank-detail checks below are never reached for that record.
            RuleFor(x => x).Custom((xx, context) =>
            {                
                if (xx.DISRegisterType.Equals("OFFMKT"))
                {
                    // TransferReason is compared with "1" in this rule and with "01" in the INTDP
                    // rule. Both comparisons are exact, so the two forms are not interchangeable.
                    if (!string.IsNullOrEmpty(xx.TransferReason))
                    {
                        // Consideration is needed when the reason is "1" or when
                        // WithOutConsiderationFlag is exactly "N". The == comparison is false for
                        // a null flag, so a missing flag alone does not trigger the check.
                        if (xx.TransferReason.Equals("1") || xx.WithOutConsiderationFlag == "N")
                        {
                            if (!xx.Consideration.HasValue)
                            {
                                context.AddFailure("Consideration", "Consideration Can't Be Empty if Transfer Reason is 1 OR WithOut Consideration Flag is Unchecked");
                            }
                        }
                        // The four payment fields are checked in order, and the first missing one
                        // ends the rule, so at most one of them is reported per validation. The
                        // user sees PaymentMode first, then PaymentDate once that is filled, and
                        // so on. PaymentMode, BuyerName and StampDutyIndicator are tested only
                        // against null here, so an empty string passes this step.
                        if (xx.TransferReason.Equals("1"))
                        {
                            if (xx.PaymentMode == null)
                            {
                                context.AddFailure("PaymentMode", "Payment Mode Can't Be Empty if Transfer Reason is 1");
                                return;
                            }

                            if (!xx.PaymentDate.HasValue)
                            {
                                context.AddFailure("PaymentDate", "Payment Date Can't Be Empty if Transfer Reason is 1");
                                return;
                            }
                            if (xx.BuyerName == null)
                            {
                                context.AddFailure("BuyerName", "Buyer Name Can't Be Empty if Transfer Reason is 1");
                                return;
                            }
                            if (xx.StampDutyIndicator == null)
                            {
                                context.AddFailure("StampDutyIndicator", "Stamp Duty Indicator Can't Be Empty if Transfer Reason is 1");
                                return;
                            }
                        }
                        // This is reached with reason "1" only when all four payment fields were
                        // present, because any gap returned above. The check fails only for the
                        // exact value "Y".
                        if (xx.TransferReason.Equals("1") && !string.IsNullOrEmpty(xx.WithOutConsiderationFlag.ToOrionString())
                            && xx.WithOutConsiderationFlag == "Y")
                        {
                            context.AddFailure("WithOutConsiderationFlag", "WithOutConsiderationFlag Can't Be 'Y' if Trade Reason is 1");
                            return;
                        }
                    }
                    // This check does not depend on TransferReason: a flag of "N" demands
                    // Consideration and StampDutyIndicator even when no reason was given. With
                    // reason "1" and flag "N", the Consideration check above has already run, so a
                    // missing Consideration is listed twice under the same property.
                    if (!string.IsNullOrEmpty(xx.WithOutConsiderationFlag))
                    {
                        if (xx.WithOutConsiderationFlag.Equals("N"))
                        {
                            if (!xx.Consideration.HasValue)
                            {
                                context.AddFailure("Consideration", "Consideration Can't Be Empty if WithOut Consideration Flag is 'N'");
                            }
                        }
                        // Unlike the Consideration check just above, a missing StampDutyIndicator
                        // here ends the rule, so the bank-detail checks below are skipped.
                        if (xx.WithOutConsiderationFlag.Equals("N") && xx.StampDutyIndicator == null)
                        {
                            context.AddFailure("StampDutyIndicator", "Stamp Duty Indicator Can't Be Empty if WithOut Consideration Flag is 'N'");
                            return;
                        }
                    }
                    // The bank-detail checks need both TransferReason and PaymentMode; if either
                    // is empty, none of the three branches runs. With mode "01", the bank fields
                    // are forbidden whatever the reason. With reason "1" and any other mode, they
                    // are required. A reason other than "1" with a mode other than "01" adds
                    // nothing.
                    if (!string.IsNullOrEmpty(xx.TransferReason) && !string.IsNullOrEmpty(xx.PaymentMode))
                    {
                        // Example: reason "1", mode "01", a filled BuyerBankName, and an empty
                        // account number and reference give exactly one failure, on BuyerBankName.
                        if (xx.TransferReason.Equals("1") && xx.PaymentMode.Equals("01"))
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
                        else if (xx.TransferReason.Equals("1") && !xx.PaymentMode.Equals("01"))
                        {
                            // In this branch the bank fields are mandatory. Each gap is reported,
                            // and a missing reference number ends the rule.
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
                        else if (!xx.TransferReason.Equals("1") && xx.PaymentMode.Equals("01"))
                        {
                            // These are the same prohibitions as in the first branch, applied when
                            // the reason is not "1".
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
            // OFFMKT, PAYOUT and INTDP all need ToAccountID and ToDPID. A PAYOUT record therefore
            // gets these checks on top of the settlement fields from the first rule.
            RuleFor(x => x).Custom((xx, context) =>
            {
                if (xx.DISRegisterType.Equals("OFFMKT") || xx.DISRegisterType.Equals("PAYOUT")
                    || xx.DISRegisterType.Equals("INTDP"))
                {
                    // For INTDP this runs independently of the INTDP rule below, so failures from
                    // both rules add up in the result.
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
            // CREATION and CLOSURE share the same six required fields, ClosureDate among them.
            // CLOSURE also needs OrderRefrenceNo, so a CLOSURE record with none of these fields
            // set gets seven failures.
            RuleFor(x => x).Custom((xx, context) =>
            {
                if (xx.DISRegisterType.Equals("CREATION") || xx.DISRegisterType.Equals("CLOSURE"))
                {
                    if (string.IsNullOrEmpty(xx.LockCode))
                    {
                        context.AddFailure("LockCode", "Lock Code Can't Be Empty");
                    }
                    if (!xx.LockDate.HasValue)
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
                    if (!xx.ClosureDate.HasValue)
                    {
                        context.AddFailure("ClosureDate", "Closure Date Can't Be Empty");
                    }
                }
                // This is a separate if, not an else: a CLOSURE record has already gone through
                // the shared block above.
                if (xx.DISRegisterType.Equals("CLOSURE"))
                {
                    if (string.IsNullOrEmpty(xx.OrderRefrenceNo))
                    {
                        context.AddFailure("OrderRefrenceNo", "Order Refrence No Can't Be Empty");
                    }
                }
            });
            // The INTDP checks split on whether settlement data is given. If CDSLSettlementNo,
            // FromSettlementNo and FromMarketType are all empty, the TransferReason and payment
            // checks apply, much as in the OFFMKT rule. If any one of the three is present, the
            // else branch forbids every payment field instead.
            RuleFor(x => x).Custom((xx, context) =>
            {
                if (xx.DISRegisterType.Equals("INTDP"))
                {
                    // At least one of these four fields is required. With all four empty, this
                    // adds a TransferReason failure, and the check inside the next block adds a
                    // second one for the same property.
                    if (string.IsNullOrEmpty(xx.FromMarketType) && string.IsNullOrEmpty(xx.FromSettlementNo)
                        && string.IsNullOrEmpty(xx.CDSLSettlementNo) && string.IsNullOrEmpty(xx.TransferReason))
                    {
                        context.AddFailure("TransferReason", "Transfer Reason Or CDSL Settlement No Is Required, OR Market Type and SettlementNo Is Required");
                    }
                    // All three settlement fields are empty, which is the only path on which
                    // payment details may or must be filled.
                    if (string.IsNullOrEmpty(xx.CDSLSettlementNo) && string.IsNullOrEmpty(xx.FromSettlementNo) && string.IsNullOrEmpty(xx.FromMarketType))
                    {
                        if (string.IsNullOrEmpty(xx.TransferReason))
                        {
                            context.AddFailure("TransferReason", "Transfer Reason Can't Be Empty");
                        }
                        if (!string.IsNullOrEmpty(xx.TransferReason))
                        {
                            // The reason codes here are "01" and "22", compared exactly. Both need
                            // Consideration, but only "01" needs the payment fields below.
                            if (xx.TransferReason.Equals("01") || xx.TransferReason.Equals("22"))
                            {
                                if (!xx.Consideration.HasValue)
                                {
                                    context.AddFailure("Consideration", "Consideration Can't Be Empty if Transfer Reason is 01 or 22");
                                }
                            }
                            if (xx.TransferReason.Equals("01"))
                            {
                                // This follows the same order as the OFFMKT rule. The first
                                // missing payment field is reported and ends the rule, so the
                                // flag, consideration-flag and bank checks below are skipped for
                                // that record.
                                if (xx.PaymentMode == null)
                                {
                                    context.AddFailure("PaymentMode", "Payment Mode Can't Be Empty if Transfer Reason is 01");
                                    return;
                                }

                                if (!xx.PaymentDate.HasValue)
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
                            // Reason "22" reaches this check regardless of the payment fields.
                            // Reason "01" reaches it only if all four payment fields were present.
                            if (xx.TransferReason.Equals("01") || xx.TransferReason.Equals("22"))
                            {
                                if (!string.IsNullOrEmpty(xx.WithOutConsiderationFlag.ToOrionString())
                                && xx.WithOutConsiderationFlag == "Y")
                                {
                                    context.AddFailure("WithOutConsiderationFlag", "WithOutConsiderationFlag Can't Be 'Y' if Trade Reason is 01 OR 22");
                                    return;
                                }
                            }
                        }
                        // This runs even when TransferReason was empty and already reported, so a
                        // flag of "N" still demands Consideration and StampDutyIndicator.
                        if (!string.IsNullOrEmpty(xx.WithOutConsiderationFlag))
                        {
                            if (xx.WithOutConsiderationFlag.Equals("N"))
                            {
                                if (!xx.Consideration.HasValue)
                                {
                                    context.AddFailure("Consideration", "Consideration Can't Be Empty if WithOut Consideration Flag is 'N'");
                                }
                            }
                            if (xx.WithOutConsiderationFlag.Equals("N") && xx.StampDutyIndicator == null)
                            {
                                context.AddFailure("StampDutyIndicator", "Stamp Duty Indicator Can't Be Empty if WithOut Consideration Flag is 'N'");
                                return;
                            }
                        }
                        // This is the same three-way bank-field split as in the OFFMKT rule, keyed
                        // on reason "01". An empty reason or mode skips it, and a reason other
                        // than "01" with a mode other than "01" adds nothing.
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
                        // Settlement data is present, so every consideration and payment field
                        // must be blank. Each filled field is reported separately and nothing
                        // returns early, so all eight failures can appear together. Example:
                        // FromMarketType set and PaymentMode "01" give one failure, on
                        // PaymentMode.
                        if (!string.IsNullOrEmpty(xx.WithOutConsiderationFlag) && xx.WithOutConsiderationFlag.Equals("Y"))
                        {
                            context.AddFailure("WithOutConsiderationFlag", "WithOut Consideration Flag Should Be UnChecked if Market Type And Settlement is Present Or CDSL settlement is Present");
                        }
                        if (xx.Consideration.HasValue)
                        {
                            context.AddFailure("Consideration", "Consideration Should Be Empty if Market Type And Settlement is Present Or CDSL settlement is Present");
                        }
                        if (!string.IsNullOrEmpty(xx.PaymentMode))
                        {
                            context.AddFailure("PaymentMode", "Payment Mode Should Be Empty if Market Type And Settlement is Present Or CDSL settlement is Present");
                        }
                        if (xx.PaymentDate.HasValue)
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
            // DEMAT and REMAT records need ToAccountID, ISIN and Quantity. MutualFundIndicator
            // then decides which certificate-related fields must be blank.
            RuleFor(x => x).Custom((xx, context) =>
            {
                if (xx.DISRegisterType.Equals("DEMAT") || xx.DISRegisterType.Equals("REMAT"))
                {
                    // In this rule, ToOrionString is applied before the emptiness test, unlike the
                    // plain IsNullOrEmpty checks in the other rules. ISIN is also covered by the
                    // NotEmpty rule at the top.
                    if (string.IsNullOrEmpty(xx.ToAccountID.ToOrionString()))
                    {
                        context.AddFailure("ToAccountID", "ToAccount ID Can't Be Empty");
                    }
                    if (string.IsNullOrEmpty(xx.ISIN.ToOrionString()))
                    {
                        context.AddFailure("ISIN", "ISIN Can't Be Empty");
                    }
                    if (!xx.Quantity.HasValue)
                    {
                        context.AddFailure("Quantity", "Quantity Can't Be Empty");
                    }
                    if (!xx.Quantity.HasValue)
                    {
                        context.AddFailure("Quantity", "Quantity Can't Be Empty");
                    }
                    // With MutualFundIndicator "Y", only NoOfCertificate is checked, and a filled
                    // value ends the rule. The folio, SOA, receive-date and all-unit checks in the
                    // else branch never apply to such records.
                    if (xx.MutualFundIndicator.ToOrionString().Equals("Y"))
                    {
                        if (!string.IsNullOrEmpty(xx.NoOfCertificate.ToOrionString()))
                        {
                            context.AddFailure("NoOfCertificate", "No Of Certificate Should Be Empty");
                            return;
                        }
                    }
                    else
                    {
                        // FolioNo and NoOfSOA must be blank only for DEMAT. REMAT goes straight to
                        // the date and all-unit checks.
                        if (xx.DISRegisterType.Equals("DEMAT"))
                        {
                            if (!string.IsNullOrEmpty(xx.FolioNo.ToOrionString()))
                            {
                                context.AddFailure("FolioNo", "Folio No Should Be Empty");
                            }
                            if (!string.IsNullOrEmpty(xx.NoOfSOA.ToOrionString()))
                            {
                                context.AddFailure("NoOfSOA", "No Of SOA Should Be Empty");
                            }
                        }
                        // DocumentReceiveDate must be unset for both DEMAT and REMAT when the
                        // mutual-fund indicator is not "Y".
                        if (xx.DocumentReceiveDate.HasValue)
                        {
                            context.AddFailure("DocumentReceiveDate", "Document Receive Date Should Be Empty");
                        }
                        // AllUnitIndicator fails only on the exact value "Y"; any other value,
                        // including a lowercase "y", passes.
                        if (xx.AllUnitIndicator.ToOrionString().Equals("Y"))
                        {
                            context.AddFailure("AllUnitIndicator", "All Unit Indicator Should Be UnCheck");
                        }
                    }
                }
            });
        }
    }
}
