/*
 * Checks the program's FluentValidation validators and the UCC, KYC and DIS export builders
 * against small hand-built models and DataSets. Validator tests build one passing object, change
 * the fields under test, and look for the expected messages or property names in the result.
 * Export tests fill DataTables with the columns those builders read, then check the error, success
 * and record lists the constructors fill. The UCC modification export tests share one DataSet
 * helper, which each call builds afresh.
 */
using System;
using System.Data;
using System.Linq;
using Dravonix.Models.DISPunching;
using Dravonix.Models.Financial.Voucher;
using Dravonix.Models.Masters;
using Dravonix.Models.Masters.CDSLClientAO;
using Dravonix.Models.Masters.UCI;
using Dravonix.Models.Masters.UCINDMLIndividualAndNonIndividual;
using Dravonix.Models.Masters.UCINSENDML;
using Dravonix.Models.MastersValidator;
using Dravonix.Models.MastersValidator.CDSLClientAOValidation;
using Dravonix.Models.MastersValidator.UCINDMLIndAndNonIndValidation;
using Dravonix.Models.MastersValidator.UCINSENDMLIndAndNonIndValidation;
using Dravonix.Models.MastersValidator.UCINSEValidation;
using Dravonix.Models.UCCModification.UCC.CVLKRA;
using Dravonix.Models.UCCModification.UCC.NDML;
using Dravonix.Models.UCCModificationValidation.UCC.NSE;
using FluentValidation.Results;
using Xunit;

namespace Orion.Tests
{
    public class ValidatorTests
    {
        /// <summary>
        /// Keeps the validator's error order, so tests that use Assert.Equal on the result also
        /// check which message comes first.
        /// </summary>
        private static string[] Messages(ValidationResult result)
        {
            return result.Errors.Select(e => e.ErrorMessage).ToArray();
        }

        /// <summary>
        /// A bank payment voucher that passes VoucherValidation; each rejection case starts from it
        /// and changes one field, so the failure comes from that change.
        /// </summary>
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
            // Only the listed message must be present, since Assert.Contains allows other errors
            // in the same result.
            switch (fault)
            {
                // The type stays "BP", so a bank voucher is left with no bank or cash code.
                case "bank voucher without bank": v.BankCashCode = null; break;
                // BankAcNo keeps "1234" from ValidVoucher, so switching to "CP" leaves a cash
                // voucher that still has a bank account number.
                case "cash voucher with bank account": v.VoucherType = "CP"; break;
                case "zero amount": v.Amount = 0; break;
                // 201 characters is one past the 200-character limit named in the expected
                // message.
                case "long narration": v.Narration = new string('x', 201); break;
            }
            ValidationResult result = new VoucherValidation().Validate(v);
            Assert.Contains(message, Messages(result));
        }

        [Fact]
        public void Client_KYC_rules_on_valid_and_invalid_client()
        {
            // Passes as built; the same object is then broken in two ways and validated again.
            var client = new ClientKYCMaster { ClientCode = "C001", PanNo = "ABCDE1234F", ClientType = "IN", Dob = new DateTime(1980, 1, 1) };
            Assert.True(new ClientKYCMasterValidator().Validate(client).IsValid);

            // Eleven characters, one more than the limit in the expected message.
            client.PanNo = "ABCDE1234FG";
            client.Dob = null;
            ValidationResult result = new ClientKYCMasterValidator().Validate(client);
            Assert.Contains("PanNo Exceeding the 10 Character Limit", Messages(result));
            // Only the property name is checked for the cleared birth date, not its message.
            Assert.Contains(result.Errors, e => e.PropertyName == "Dob");
        }

        [Theory]
        [InlineData("P", null, "Date Of Birth Can't Be Empty, In Case Of Individual Client")]
        [InlineData("C", null, null)]
        [InlineData("P", "1980-01-01", null)]
        public void NSDL_account_opening_needs_birth_date_for_individual_PAN(string fourthChar, string dob, string message)
        {
            // Only PANFourthChar and Dob vary between cases; the other fields are set so that they
            // raise no errors of their own.
            var client = new NSDLClientKYCMasterAO
            {
                ClientCode = "N001", ClientName = "Test Client", PanNo = "ABCP1234F", Type = "1", SubType = "1",
                ShortName = "TC", ClientStatus = "A", Category = "1", PANFourthChar = fourthChar,
                Dob = dob == null ? (DateTime?)null : DateTime.Parse(dob)
            };
            ValidationResult result = new NSDLClientMasterAccOpeningValidation().Validate(client);
            // A null message means the client must pass; otherwise Assert.Equal requires the
            // birth-date message to be the only error.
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
            // Exactly two errors, in this order: ProductCode "1234567" has seven characters
            // against a maximum of six, and the cleared PAN comes second.
            Assert.Equal(new[] { "Product Code Can Have Max 6 Charater's", "PAN Number Can't Be Empty" }, Messages(result));
        }

        [Theory]
        [InlineData("ABCDE1234F", false)]
        [InlineData("ABCD12345F", true)]
        public void UCC_client_PAN_must_have_PAN_format(string pan, bool formatError)
        {
            var client = new UCINSEClientDetail { PAN = pan, Category = "1", Segment = "C", Gender = "M" };
            ValidationResult result = new UCIClientDetailValidation().Validate(client);
            // The second PAN has a digit where the first has its fifth letter; only that value is
            // expected to raise the format message on PAN.
            Assert.Equal(formatError, result.Errors.Any(e => e.PropertyName == "PAN" && e.ErrorMessage == "PAN No. Not in Correct Formate"));
        }

        [Fact]
        public void CVL_KRA_export_writes_the_non_individual_record_in_the_new_layout()
        {
            var ds = new DataSet();
            DataTable client = ds.Tables.Add();
            // Untyped columns hold strings; the date and amount columns below are typed, and
            // values in Rows.Add follow column order.
            foreach (string c in new[] { "ClientType", "ClientCode", "ClientName", "PlaceOFInCorp", "PAN", "FatcaFlag" }) client.Columns.Add(c);
            client.Columns.Add("DOC", typeof(DateTime));
            client.Columns.Add("NetWorth", typeof(double));
            client.Columns.Add("NetWorthDate", typeof(DateTime));
            client.Rows.Add("NI", "N001", "Acme Traders Ltd", "Mumbai", "AAACA1234F", "N", new DateTime(2001, 1, 1), 5000000d, new DateTime(2024, 3, 31));
            DataTable address = ds.Tables.Add();
            foreach (string c in new[] { "AddressType", "AddressLine1", "PINCode", "StateCode", "Country", "AddressProof" }) address.Columns.Add(c);
            address.Rows.Add("C", "1 Fort Road", "400001", "MH", "IN", "01");
            // An empty third table, in the same place as the related-persons table in
            // NonIndividualWithOnlyPermanentAddress.
            ds.Tables.Add();

            int fatca = 0;
            var export = new Dravonix.Models.Masters.UCICVLNDML.UCICVLNDMLIndAndNonInd(ds, new UCCExportParameters { CKYCType = "New", MemberID = "M1" }, ref fatca);
            Assert.Empty(export.UCCError);
            // Assert.Single requires exactly one non-individual record, and its XML must carry the
            // client name as APP_NAME.
            Assert.Contains("<APP_NAME>Acme Traders Ltd</APP_NAME>", Assert.Single(export.UCCNonIndData));

            // An individual's record is built first; then the non-individual's missing FATCA flag throws.
            foreach (string c in new[] { "EntiryType", "IDProof", "FatherName", "Gender", "MaritalStatus", "ResidentialStatus", "Nationality", "GrossAnnualIncomeRange", "PEP", "Occupation", "KYCMode" }) client.Columns.Add(c);
            client.Columns.Add("DOB", typeof(DateTime));
            // Clears the flag on the first, non-individual row; the individual row is added after
            // it.
            client.Rows[0]["FatcaFlag"] = DBNull.Value;
            // Twenty-one values, one per column: the first six, DOC, NetWorth and NetWorthDate as
            // nulls, the eleven added string columns, then DOB.
            client.Rows.Add("I", "I001", "Asha Rao", null, "ABCPR1234F", "N", null, null, null, "I", "01", "Ravi Rao", "F", "01", "01", "01", "01", "NA", "01", "5", new DateTime(1980, 1, 1));
            // Rebuilds from the same DataSet, now holding both rows, with the same parameters.
            export = new Dravonix.Models.Masters.UCICVLNDML.UCICVLNDMLIndAndNonInd(ds, new UCCExportParameters { CKYCType = "New", MemberID = "M1" }, ref fatca);
            // Neither UCCSuccess nor UCCData may show a completed record once the exception is
            // raised.
            Assert.DoesNotContain(export.UCCSuccess, s => s.EndsWith("Success"));
            Assert.Empty(export.UCCData);
        }

        [Fact]
        public void NSDL_DIS_issue_export_reports_a_record_past_the_hundredth_line()
        {
            var slip = new NSDLExportDetail { BatchNo = 5, AccountID = "10000001", ClientName = "Rahul Sharma", POAFlag = "N", DISFormate = "Y", Prefix = "AB", DISFrom = 1, DISTo = 10, IssueDate = new DateTime(2024, 4, 1) };
            // With the running line counter starting at 100, the test expects one UCCSuccess entry
            // containing "Error" and no data lines.
            int line = 100;
            var export = new NSDLExport(slip, ref line);
            Assert.Empty(export.UCCData);
            Assert.Contains("Error", Assert.Single(export.UCCSuccess));
        }

        [Fact]
        public void NSDL_client_export_writes_ten_coparceners_in_the_two_character_field()
        {
            var ds = new DataSet();
            DataTable client = ds.Tables.Add();
            foreach (string c in new[] { "ClientCode", "FirstholderName", "Type", "SubType", "UPIID", "NoOfCoparceners" }) client.Columns.Add(c);
            client.Rows.Add("N001", "Ravi Kumar HUF", "16", "01", "ravi@upi", "10");
            // Adds eight empty tables, so the constructor gets nine tables with only the first
            // filled.
            for (int i = 1; i < 9; i++) ds.Tables.Add();
            int line = 0, poaLine = 0;
            var export = new Dravonix.Models.Masters.NSDLClientAO.NSDLClientModifExport(ds, ref line, ref poaLine);
            // The UPI id padded to 256 characters is followed by "10", which fills the
            // two-character coparcener field exactly, then nine blanks.
            Assert.Contains("ravi@upi".PadRight(256) + "10" + new string(' ', 9), Assert.Single(export.ClientData));
        }

        [Fact]
        public void NSDL_payout_slip_without_format_flag_needs_settlement_details()
        {
            // DISFormate is left unset on a PAYOUT slip, so the settlement fields, CMBP ID among
            // them, are expected to be required.
            var slip = new NSDLDISDetail { DISRegisterType = "PAYOUT", TokenNo = "T1", Prefix = "A", DISNo = "1", ISIN = "INE000A01010", Quantity = 10 };
            ValidationResult result = new NSDLDISDetailValidation().Validate(slip);
            Assert.Contains("CMBP ID Can't Be Empty", Messages(result));
        }

        [Fact]
        public void UCC_bank_details_not_required_for_exempt_category()
        {
            // Only Category "6" is set and every bank field is empty, yet the result must be
            // valid.
            ValidationResult result = new UCIClientBankValidation().Validate(new UCINSEClientBank { Category = "6" });
            Assert.True(result.IsValid);
        }

        [Fact]
        public void UCC_contact_with_mobile_only_passes()
        {
            // PhoneNo is an empty string, not null, alongside a filled mobile number.
            var contact = new UCINSEClientContact { MobileNo = "9800000000", PhoneNo = "" };
            Assert.True(new UCIClientContactValidation().Validate(contact).IsValid);
        }

        [Theory]
        [InlineData("99", true)]
        [InlineData("01", false)]
        public void NDML_address_needs_other_proof_text_only_for_proof_99(string proof, bool error)
        {
            // The same rule is checked on both address validators: proof "99" must raise the
            // message and "01" must not.
            string message = "Other Address Proof Can't Be Empty";
            Assert.Equal(error, Messages(new UCINDMLIndividualClientAddressDetailValidation().Validate(new UCINDMLClientAddressDetail { AddressProof = proof })).Contains(message));
            Assert.Equal(error, Messages(new UCINSENDMLIndividualClientAddressDetailValidation().Validate(new UCINSENDMLClientAddressDetail { AddressProof = proof })).Contains(message));
        }

        [Theory]
        [InlineData("1", true)]
        [InlineData("24", false)]
        public void UCC_modification_needs_income_date_unless_category_is_exempt(string category, bool dateError)
        {
            var client = new UCINSEClientDetail { PAN = "ABCDE1234F", Category = category, Segment = "C", Gender = "M" };
            ValidationResult result = new UCIClientDetailModifValidation().Validate(client);
            // Matches both property name and message; category "1" must raise the income-date
            // error and "24" must not.
            Assert.Equal(dateError, result.Errors.Any(e => e.PropertyName == "GrossAnnualIncomeDate" && e.ErrorMessage == "Gross Annual Income Date Can't Be Empty"));
        }

        // A non-individual client (type "NI") with a single address of type "P", in the table
        // shapes the UCC modification exports read: clients, addresses, related persons.
        private static DataSet NonIndividualWithOnlyPermanentAddress()
        {
            var clients = new DataTable();
            foreach (string column in new[] { "ClientType", "ClientCode", "ClientName", "PlaceOFInCorp", "PAN" })
                clients.Columns.Add(column);
            // DOB and DOC are typed DateTime and given the same value, so either column reads as a
            // date.
            clients.Columns.Add("DOB", typeof(DateTime));
            clients.Columns.Add("DOC", typeof(DateTime));
            clients.Columns.Add("NetWorth", typeof(double));
            clients.Columns.Add("NetWorthDate", typeof(DateTime));
            clients.Rows.Add("NI", "N001", "Acme Ltd", "Mumbai", "AAACA1234F", new DateTime(2001, 1, 1), new DateTime(2001, 1, 1), 1000000d, new DateTime(2024, 3, 31));
            var addresses = new DataTable();
            foreach (string column in new[] { "AddressType", "AddressLine1", "AddressLine2", "AddressLine3", "City", "PINCode", "StateCode", "Country", "AddressProof" })
                addresses.Columns.Add(column);
            // The only address row, of type "P"; its second line "Fort" is what the CVL test later
            // finds in the correspondence fields.
            addresses.Rows.Add("P", "1 Main Road", "Fort", "Near Bank", "Mumbai", "400001", "MH", "IN", "01");
            var related = new DataTable();
            // One column and no rows, so the client has no related persons.
            related.Columns.Add("Name");
            var data = new DataSet();
            data.Tables.Add(clients);
            data.Tables.Add(addresses);
            data.Tables.Add(related);
            return data;
        }

        [Fact]
        public void CVL_modification_exports_client_with_only_a_permanent_address()
        {
            int fatca = 0;
            // CKYCType "Old" with a branch code; the fatca counter is passed by reference but not
            // checked.
            var export = new CVLNDMLIndAndNonIndModif(NonIndividualWithOnlyPermanentAddress(), new UCCExportParameters { CKYCType = "Old", MemberID = "M1", BranchCode = "B1" }, ref fatca);

            Assert.Empty(export.UCCError);
            string xml = Assert.Single(export.UCCNonIndData);
            // The correspondence address lines come from the sole "P" row, so "Fort" shows up as
            // its second line.
            Assert.Contains("<APP_COR_ADD2>Fort</APP_COR_ADD2>", xml);
            // The permanent-address flag is "Y" and is followed directly, after a newline, by the
            // permanent address's first line.
            Assert.Contains("<APP_PER_ADD_FLAG>Y</APP_PER_ADD_FLAG>\n<APP_PER_ADD1>1 Main Road</APP_PER_ADD1>", xml);
        }

        [Fact]
        public void NDML_modification_exports_client_with_only_a_permanent_address()
        {
            int line = 0;
            var export = new NDMLIndAndNonIndModif(NonIndividualWithOnlyPermanentAddress(), ref line, new UCCExportParameters { CKYCType = "Old" });

            Assert.Empty(export.UCCError);
            // Fixed-width layout: "Y", then the first two address lines, each padded to 36
            // characters.
            Assert.Contains("Y" + "1 Main Road".PadRight(36) + "Fort".PadRight(36), Assert.Single(export.UCCNonIndData));
        }
    }
}
