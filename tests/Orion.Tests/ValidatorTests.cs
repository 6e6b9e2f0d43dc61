using System;
using System.Linq;
using Dravonix.Models.Financial.Voucher;
using Dravonix.Models.Masters;
using Dravonix.Models.Masters.CDSLClientAO;
using Dravonix.Models.Masters.UCI;
using Dravonix.Models.MastersValidator;
using Dravonix.Models.MastersValidator.CDSLClientAOValidation;
using Dravonix.Models.MastersValidator.UCINSEValidation;
using FluentValidation.Results;
using Xunit;

namespace Orion.Tests
{
    public class ValidatorTests
    {
        private static string[] Messages(ValidationResult result)
        {
            return result.Errors.Select(e => e.ErrorMessage).ToArray();
        }

        private static Voucher ValidVoucher()
        {
            return new Voucher
            {
                FirmID = "F1", VoucherType = "BP", BankCashCode = "HDFC01", BankAcNo = "1234", Prefix = "BP",
                SerialNo = 1, VoucherNo = 1, VoucherDate = new DateTime(2024, 4, 1), Exchange = "NSE", Segment = "CAP",
                AccountID = "C001", Narration = "Payment", DCFlag = "D", Amount = 100, TransactionType = "N"
            };
        }

        [Fact]
        public void Voucher_valid_entry_passes()
        {
            Assert.True(new VoucherValidation().Validate(ValidVoucher()).IsValid);
        }

        [Theory]
        [InlineData("bank voucher without bank", "Bank and Cash Code Can't Empty")]
        [InlineData("cash voucher with bank account", "Bank Account No Should be Empty")]
        [InlineData("zero amount", "Amount Greater Then 0")]
        [InlineData("long narration", "Narration Maximum Length Should be 200")]
        public void Voucher_rules_reject_bad_entry(string fault, string message)
        {
            Voucher v = ValidVoucher();
            switch (fault)
            {
                case "bank voucher without bank": v.BankCashCode = null; break;
                case "cash voucher with bank account": v.VoucherType = "CP"; break;
                case "zero amount": v.Amount = 0; break;
                case "long narration": v.Narration = new string('x', 201); break;
            }
            ValidationResult result = new VoucherValidation().Validate(v);
            Assert.Contains(message, Messages(result));
        }

        [Fact]
        public void Client_KYC_rules_on_valid_and_invalid_client()
        {
            var client = new ClientKYCMaster { ClientCode = "C001", PanNo = "ABCDE1234F", ClientType = "IN", Dob = new DateTime(1980, 1, 1) };
            Assert.True(new ClientKYCMasterValidator().Validate(client).IsValid);

            client.PanNo = "ABCDE1234FG";
            client.Dob = null;
            ValidationResult result = new ClientKYCMasterValidator().Validate(client);
            Assert.Contains("PanNo Exceeding the 10 Character Limit", Messages(result));
            Assert.Contains(result.Errors, e => e.PropertyName == "Dob");
        }

        [Theory]
        [InlineData("P", null, "Date Of Birth Can't Be Empty, In Case Of Individual Client")]
        [InlineData("C", null, null)]
        [InlineData("P", "1980-01-01", null)]
        public void NSDL_account_opening_needs_birth_date_for_individual_PAN(string fourthChar, string dob, string message)
        {
            var client = new NSDLClientKYCMasterAO
            {
                ClientCode = "N001", ClientName = "Test Client", PanNo = "ABCP1234F", Type = "1", SubType = "1",
                ShortName = "TC", ClientStatus = "A", Category = "1", PANFourthChar = fourthChar,
                Dob = dob == null ? (DateTime?)null : DateTime.Parse(dob)
            };
            ValidationResult result = new NSDLClientMasterAccOpeningValidation().Validate(client);
            if (message == null)
                Assert.True(result.IsValid);
            else
                Assert.Equal(new[] { message }, Messages(result));
        }

        [Fact]
        public void CDSL_first_holder_export_rules_on_valid_and_invalid_holder()
        {
            var holder = new CDSLFirstHolderAOExportDetail
            {
                ProductCode = "12", FirstName = "Asha", LastName = "Rao", AddressLine1 = "1 Main Road", City = "Pune",
                StateName = "Maharashtra", CountryName = "India", PINCode = "411001", PANNo = "ABCDE1234F",
                MobileISD = "91", MobileNo = "9800000000", EmailID = "asha@example.com"
            };
            Assert.True(new CDSLFirstHolderAOExportValidation().Validate(holder).IsValid);

            holder.PANNo = null;
            holder.ProductCode = "1234567";
            ValidationResult result = new CDSLFirstHolderAOExportValidation().Validate(holder);
            Assert.Equal(new[] { "Product Code Can Have Max 6 Charater's", "PAN Number Can't Be Empty" }, Messages(result));
        }

        [Theory]
        [InlineData("ABCDE1234F", false)]
        [InlineData("ABCD12345F", true)]
        public void UCC_client_PAN_must_have_PAN_format(string pan, bool formatError)
        {
            var client = new UCINSEClientDetail { PAN = pan, Category = "1", Segment = "C", Gender = "M" };
            ValidationResult result = new UCIClientDetailValidation().Validate(client);
            Assert.Equal(formatError, result.Errors.Any(e => e.PropertyName == "PAN" && e.ErrorMessage == "PAN No. Not in Correct Formate"));
        }
    }
}
