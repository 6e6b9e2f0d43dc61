/*
 * Holds one row of a cheque-deposited report as a change-notifying object. Each setter calls the
 * partial Changing hook, raises PropertyChanging with an empty name and checks the incoming value
 * against the property's DataAnnotations. It then stores the value, raises PropertyChanged with
 * the property name and calls the Changed hook. A failed check throws before the store, so the old
 * value stays. ChequeDepositedValidation holds separate FluentValidation rules, mostly NotNull
 * checks plus length caps, which run only when a caller invokes them.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Dravonix.Models.Reports
{
    using MastersValidator;

    public partial class ChequeDeposited
    {
        private int? _orgID;

        private string _finYear;

        private DateTime? _finDate;

        /// <summary>
        /// Here the voucher number is a string and the voucher date is nullable, so both can be
        /// unset. The validator's NotNull rules are what require them.
        /// </summary>
        private string _vouNo;

        private DateTime? _vouDate;

        private string _clientCode;

        private string _bankCode;

        private string _bankRefNo;

        /// <summary>
        /// Amount is nullable, and no rule below requires it, so a deposit row may carry no amount.
        /// </summary>
        private decimal? _amount;

        /// <summary>
        /// Cr is a string with no length cap; the validator only requires that it is not null.
        /// </summary>
        private string _cr;

        private string _status;

        private string _checkLeafId;

        public int? OrgID
        {
            get
            {
                return this._orgID;
            }
            // The hook and PropertyChanging fire before ValidateProperty, so a rejected value
            // still produces those two notifications. PropertyChanged and OnOrgIDChanged follow
            // only a successful store.
            set
            {
                this.OnOrgIDChanging(value);
                this.SendPropertyChanging();
                this.ValidateProperty("OrgID", value);
                this._orgID = value;
                this.SendPropertyChanged("OrgID");
                this.OnOrgIDChanged();
            }
        }
        public string FinYear
        {
            get
            {
                return this._finYear;
            }
            set
            {
                this.OnFinYearChanging(value);
                this.SendPropertyChanging();
                this.ValidateProperty("FinYear", value);
                this._finYear = value;
                this.SendPropertyChanged("FinYear");
                this.OnFinYearChanged();
            }
        }
        public DateTime? FinDate
        {
            get
            {
                return this._finDate;
            }
            set
            {
                this.OnFinDateChanging(value);
                this.SendPropertyChanging();
                this.ValidateProperty("FinDate", value);
                this._finDate = value;
                this.SendPropertyChanged("FinDate");
                this.OnFinDateChanged();
            }
        }
        public string VouNo
        {
            get
            {
                return this._vouNo;
            }
            set
            {
                this.OnVouNoChanging(value);
                this.SendPropertyChanging();
                this.ValidateProperty("VouNo", value);
                this._vouNo = value;
                this.SendPropertyChanged("VouNo");
                this.OnVouNoChanged();
            }
        }
        public DateTime? VouDate
        {
            get
            {
                return this._vouDate;
            }
            set
            {
                this.OnVouDateChanging(value);
                this.SendPropertyChanging();
                this.ValidateProperty("VouDate", value);
                this._vouDate = value;
                this.SendPropertyChanged("VouDate");
                this.OnVouDateChanged();
            }
        }
        public string ClientCode
        {
            get
            {
                return this._clientCode;
            }
            set
            {
                this.OnClientCodeChanging(value);
                this.SendPropertyChanging();
                this.ValidateProperty("ClientCode", value);
                this._clientCode = value;
                this.SendPropertyChanged("ClientCode");
                this.OnClientCodeChanged();
            }
        }
        public string BankCode
        {
            get
            {
                return this._bankCode;
            }
            set
            {
                this.OnBankCodeChanging(value);
                this.SendPropertyChanging();
                this.ValidateProperty("BankCode", value);
                this._bankCode = value;
                this.SendPropertyChanged("BankCode");
                this.OnBankCodeChanged();
            }
        }
        public string BankRefNo
        {
            get
            {
                return this._bankRefNo;
            }
            set
            {
                this.OnBankRefNoChanging(value);
                this.SendPropertyChanging();
                this.ValidateProperty("BankRefNo", value);
                this._bankRefNo = value;
                this.SendPropertyChanged("BankRefNo");
                this.OnBankRefNoChanged();
            }
        }
        public decimal? Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                this.OnAmountChanging(value);
                this.SendPropertyChanging();
                this.ValidateProperty("Amount", value);
                this._amount = value;
                this.SendPropertyChanged("Amount");
                this.OnAmountChanged();
            }
        }
        public string Cr
        {
            get
            {
                return this._cr;
            }
            set
            {
                this.OnCrChanging(value);
                this.SendPropertyChanging();
                this.ValidateProperty("Cr", value);
                this._cr = value;
                this.SendPropertyChanged("Cr");
                this.OnCrChanged();
            }
        }
        public string Status
        {
            get
            {
                return this._status;
            }
            set
            {
                this.OnStatusChanging(value);
                this.SendPropertyChanging();
                this.ValidateProperty("Status", value);
                this._status = value;
                this.SendPropertyChanged("Status");
                this.OnStatusChanged();
            }
        }
        public string CheckLeafId
        {
            get
            {
                return this._checkLeafId;
            }
            set
            {
                this.OnCheckLeafIdChanging(value);
                this.SendPropertyChanging();
                this.ValidateProperty("CheckLeafId", value);
                this._checkLeafId = value;
                this.SendPropertyChanged("CheckLeafId");
                this.OnCheckLeafIdChanged();
            }
        }
        /// <summary>
        /// Partial hooks without an implementing declaration are removed at compile time along with
        /// their calls, so they cost nothing until another part of the class implements them.
        /// </summary>
        partial void OnOrgIDChanging(int? value);
        partial void OnOrgIDChanged();
        partial void OnFinYearChanging(string value);
        partial void OnFinYearChanged();
        partial void OnFinDateChanging(DateTime? value);
        partial void OnFinDateChanged();
        partial void OnVouNoChanging(string value);
        partial void OnVouNoChanged();
        partial void OnVouDateChanging(DateTime? value);
        partial void OnVouDateChanged();
        partial void OnClientCodeChanging(string value);
        partial void OnClientCodeChanged();
        partial void OnBankCodeChanging(string value);
        partial void OnBankCodeChanged();
        partial void OnBankRefNoChanging(string value);
        partial void OnBankRefNoChanged();
        partial void OnAmountChanging(decimal? value);
        partial void OnAmountChanged();
        partial void OnCrChanging(string value);
        partial void OnCrChanged();
        partial void OnStatusChanging(string value);
        partial void OnStatusChanged();
        partial void OnCheckLeafIdChanging(string value);
        partial void OnCheckLeafIdChanged();

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Passes String.Empty as the name, so listeners are not told which property is changing.
        /// The method is virtual, so a subclass may change this.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, new PropertyChangingEventArgs(String.Empty));
            }
        }

        /// <summary>
        /// Raises PropertyChanged with the name the setter passes. When nothing subscribes, no
        /// event arguments are created.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Validator.ValidateProperty reads the attributes on the member named in the context and
        /// throws ValidationException if the value fails them. That stops the setter before the
        /// field is written.
        /// </summary>
        private void ValidateProperty(string propertyName, object value)
        {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = propertyName });
        }
    }
}

namespace Dravonix.Models.MastersValidator
{
    using FluentValidation;

    /// <summary>
    /// NotNull lets an empty string through, so FinYear = "" or ClientCode = "" satisfies these
    /// rules while null fails. Each NotNull rule is separate from its length rule, and
    /// MaximumLength passes null, so a null field yields just one message.
    /// </summary>
    public class ChequeDepositedValidation : AbstractValidator<Reports.ChequeDeposited>
    {
        public ChequeDepositedValidation()
        {
            RuleFor(xx => xx.FinYear).NotNull().WithMessage("Financial Year Can't Be Empty");
            RuleFor(xx => xx.FinYear).MaximumLength(20).WithMessage("Financail Year Can't Exceed the Limit of 20 Character's");
            // FinDate and VouDate are nullable DateTimes, so these NotNull rules are what make
            // them required. Any actual date value passes.
            RuleFor(xx => xx.FinDate).NotNull().WithMessage("Financail Date Can't Be Empty");
            RuleFor(xx => xx.VouDate).NotNull().WithMessage("Voucher Date Can't Be Empty");
            RuleFor(xx => xx.VouNo).NotNull().WithMessage("Voucher Number Can't Be Empty");
            // VouNo allows up to 18 characters: an 18-character number passes, and a 19-character
            // one fails with the voucher length message.
            RuleFor(xx => xx.VouNo).MaximumLength(18).WithMessage("Voucher Can't Exceed the Limit of 18 Character's");
            RuleFor(xx => xx.ClientCode).NotNull().WithMessage("Client Code Can't Be Empty");
            RuleFor(xx => xx.ClientCode).MaximumLength(20).WithMessage("Client Code Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.BankCode).NotNull().WithMessage("Bank Code Can't Be Empty");
            RuleFor(xx => xx.BankCode).MaximumLength(20).WithMessage("Bank Code Can't Exceed the Limit of 20 Character's");
            // BankRefNo and Status have only length caps, so null or empty values pass. OrgID,
            // Amount and CheckLeafId have no rules here.
            RuleFor(xx => xx.BankRefNo).MaximumLength(30).WithMessage("Bank Ref. No Can't Exceed the Limit of 30 Character's");
            RuleFor(xx => xx.Cr).NotNull().WithMessage("DC Flag Can't Be Empty");
            RuleFor(xx => xx.Status).MaximumLength(20).WithMessage("Status Can't Exceed the Limit of 20 Character's");
        }
    }
}
