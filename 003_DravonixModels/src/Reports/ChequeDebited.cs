/*
 * Holds one row of a cheque-debited report as a change-notifying object. Every property setter
 * runs six steps in order: the partial Changing hook with the incoming value, a PropertyChanging
 * event with no property name, a DataAnnotations check of the incoming value against that
 * property, the field store, a PropertyChanged event naming the property, and finally the partial
 * Changed hook. If the check throws, the field keeps its old value, even though PropertyChanging
 * has already fired. ChequeDebitedValidation adds FluentValidation rules, which callers must run
 * separately.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Dravonix.Models.Reports
{
    using MastersValidator;

    public partial class ChequeDebited
    {
        private int? _orgID;

        private string _finYear;

        private string _entryStatus;

        /// <summary>
        /// _vouNo and _vouSNo are plain longs, so a new object reads 0 for both until they are
        /// assigned. Unlike most fields here, they cannot hold null.
        /// </summary>
        private long _vouNo;

        /// <summary>
        /// This field is not nullable, so an unset voucher date reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime _vouDate;

        private long _vouSNo;

        private string _bankCode;

        private string _debitAccount;

        /// <summary>
        /// Debit and Credit are both nullable, so a row can carry neither amount, one of them or
        /// both. Nothing in this class ties the two together.
        /// </summary>
        private decimal? _debit;

        private decimal? _credit;

        private string _debitAccountNarration;

        private string _narration;

        private string _refNo;

        private DateTime? _refDate;

        private string _tokenNo;

        private string _dr;

        public int? OrgID
        {
            get
            {
                return this._orgID;
            }
            // Order matters in this setter. The Changing hook and PropertyChanging run before
            // validation, so hooks and listeners hear of a change that ValidateProperty may still
            // reject by throwing. The field is written only after validation passes.
            // PropertyChanged fires after the write, so its handlers read the new value.
            set
            {
                this.OnOrgIDChanging(value);
                this.SendPropertyChanging();
                // The incoming value is checked, not the field, so during the check this.OrgID
                // still returns the old value.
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
        public string EntryStatus
        {
            get
            {
                return this._entryStatus;
            }
            set
            {
                this.OnEntryStatusChanging(value);
                this.SendPropertyChanging();
                this.ValidateProperty("EntryStatus", value);
                this._entryStatus = value;
                this.SendPropertyChanged("EntryStatus");
                this.OnEntryStatusChanged();
            }
        }
        public long VouNo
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
        public DateTime VouDate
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
        public long VouSNo
        {
            get
            {
                return this._vouSNo;
            }
            set
            {
                this.OnVouSNoChanging(value);
                this.SendPropertyChanging();
                this.ValidateProperty("VouSNo", value);
                this._vouSNo = value;
                this.SendPropertyChanged("VouSNo");
                this.OnVouSNoChanged();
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
        public string DebitAccount
        {
            get
            {
                return this._debitAccount;
            }
            set
            {
                this.OnDebitAccountChanging(value);
                this.SendPropertyChanging();
                this.ValidateProperty("DebitAccount", value);
                this._debitAccount = value;
                this.SendPropertyChanged("DebitAccount");
                this.OnDebitAccountChanged();
            }
        }
        public decimal? Debit
        {
            get
            {
                return this._debit;
            }
            set
            {
                this.OnDebitChanging(value);
                this.SendPropertyChanging();
                // A null amount reaches ValidateProperty as a null object. Whether null is
                // accepted depends only on the validation attributes on Debit.
                this.ValidateProperty("Debit", value);
                this._debit = value;
                this.SendPropertyChanged("Debit");
                this.OnDebitChanged();
            }
        }
        public decimal? Credit
        {
            get
            {
                return this._credit;
            }
            set
            {
                this.OnCreditChanging(value);
                this.SendPropertyChanging();
                this.ValidateProperty("Credit", value);
                this._credit = value;
                this.SendPropertyChanged("Credit");
                this.OnCreditChanged();
            }
        }
        public string DebitAccountNarration
        {
            get
            {
                return this._debitAccountNarration;
            }
            set
            {
                this.OnDebitAccountNarrationChanging(value);
                this.SendPropertyChanging();
                this.ValidateProperty("DebitAccountNarration", value);
                this._debitAccountNarration = value;
                this.SendPropertyChanged("DebitAccountNarration");
                this.OnDebitAccountNarrationChanged();
            }
        }
        public string Narration
        {
            get
            {
                return this._narration;
            }
            set
            {
                this.OnNarrationChanging(value);
                this.SendPropertyChanging();
                this.ValidateProperty("Narration", value);
                this._narration = value;
                this.SendPropertyChanged("Narration");
                this.OnNarrationChanged();
            }
        }
        public string RefNo
        {
            get
            {
                return this._refNo;
            }
            set
            {
                this.OnRefNoChanging(value);
                this.SendPropertyChanging();
                this.ValidateProperty("RefNo", value);
                this._refNo = value;
                this.SendPropertyChanged("RefNo");
                this.OnRefNoChanged();
            }
        }
        public DateTime? RefDate
        {
            get
            {
                return this._refDate;
            }
            set
            {
                this.OnRefDateChanging(value);
                this.SendPropertyChanging();
                this.ValidateProperty("RefDate", value);
                this._refDate = value;
                this.SendPropertyChanged("RefDate");
                this.OnRefDateChanged();
            }
        }
        public string TokenNo
        {
            get
            {
                return this._tokenNo;
            }
            set
            {
                this.OnTokenNoChanging(value);
                this.SendPropertyChanging();
                this.ValidateProperty("TokenNo", value);
                this._tokenNo = value;
                this.SendPropertyChanged("TokenNo");
                this.OnTokenNoChanged();
            }
        }
        /// <summary>
        /// Dr uses the same setter sequence. Its one-character cap exists only in
        /// ChequeDebitedValidation, not in this setter, which checks attributes alone.
        /// </summary>
        public string Dr
        {
            get
            {
                return this._dr;
            }
            set
            {
                this.OnDrChanging(value);
                this.SendPropertyChanging();
                this.ValidateProperty("Dr", value);
                this._dr = value;
                this.SendPropertyChanged("Dr");
                this.OnDrChanged();
            }
        }
        /// <summary>
        /// A partial hook with no implementing declaration compiles away together with its calls,
        /// so it costs nothing until another part of the class implements it. A Changing hook sees
        /// the new value while the field still holds the old one.
        /// </summary>
        partial void OnOrgIDChanging(int? value);
        partial void OnOrgIDChanged();
        partial void OnFinYearChanging(string value);
        partial void OnFinYearChanged();
        partial void OnEntryStatusChanging(string value);
        partial void OnEntryStatusChanged();
        partial void OnVouNoChanging(long value);
        partial void OnVouNoChanged();
        partial void OnVouDateChanging(DateTime value);
        partial void OnVouDateChanged();
        partial void OnVouSNoChanging(long value);
        partial void OnVouSNoChanged();
        partial void OnBankCodeChanging(string value);
        partial void OnBankCodeChanged();
        partial void OnDebitAccountChanging(string value);
        partial void OnDebitAccountChanged();
        partial void OnDebitChanging(decimal? value);
        partial void OnDebitChanged();
        partial void OnCreditChanging(decimal? value);
        partial void OnCreditChanged();
        partial void OnDebitAccountNarrationChanging(string value);
        partial void OnDebitAccountNarrationChanged();
        partial void OnNarrationChanging(string value);
        partial void OnNarrationChanged();
        partial void OnRefNoChanging(string value);
        partial void OnRefNoChanged();
        partial void OnRefDateChanging(DateTime? value);
        partial void OnRefDateChanged();
        partial void OnTokenNoChanging(string value);
        partial void OnTokenNoChanged();
        partial void OnDrChanging(string value);
        partial void OnDrChanged();

        /// <summary>
        /// Both events are field-like events. Each Send method checks for subscribers before
        /// raising, so with no listeners a set only validates and stores.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanging with an empty name, so a listener learns that some property is
        /// about to change but not which one. The method is virtual, so a subclass can replace it.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, new PropertyChangingEventArgs(String.Empty));
            }
        }

        /// <summary>
        /// Raises PropertyChanged with the exact name the setter passes, such as "Debit". With no
        /// subscribers the call does nothing.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Builds a ValidationContext on this object with MemberName set to the property name.
        /// Validator.ValidateProperty then checks the value against that member's validation
        /// attributes. A failure throws ValidationException, which aborts the setter before the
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
    /// These rules run only when a caller validates a ChequeDebited, not on each property set.
    /// BankCode has two separate rules, and MaximumLength passes null. So a missing code produces
    /// only the empty message, and a 25-character code produces only the length message.
    /// </summary>
    public class ChequeDebitedValidation : AbstractValidator<Reports.ChequeDebited>
    {
        public ChequeDebitedValidation()
        {
            RuleFor(x => x.BankCode).NotEmpty().WithMessage("Bank Code Can't Be Empty");
            RuleFor(x => x.BankCode).MaximumLength(20).WithMessage("Bank Code Can't Exceed the Limit of 20 Character's");
            RuleFor(x => x.FinYear).MaximumLength(20).WithMessage("Financial Year Can't Exceed the Limit of 20 Character's");
            // EntryStatus and Dr are capped at one character: "Y" passes and "YN" fails. Null and
            // empty values pass, because neither field has a NotEmpty rule.
            RuleFor(x => x.EntryStatus).MaximumLength(1).WithMessage("Entry Status Can't Exceed the Limit of 1 Character");
            RuleFor(x => x.RefNo).MaximumLength(30).WithMessage("Ref. No. Can't Exceed the Limit of 30 Character's");
            RuleFor(x => x.Dr).MaximumLength(1).WithMessage("DR Can't Exceed the Limit of 1 Character");
            // TokenNo is the last rule. OrgID, VouNo, VouDate, VouSNo, DebitAccount, Debit, Credit
            // and both narration fields have no FluentValidation rule at all.
            RuleFor(x => x.TokenNo).MaximumLength(20).WithMessage("Token No. Can't Exceed the Limit of 20 Character's");
        }
    }
}
