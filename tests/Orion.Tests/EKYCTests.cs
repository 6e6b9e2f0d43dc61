/*
 * Tests of EKYCAccountOpenForm import clients in two ways: from delimited files loaded by its
 * ShowData methods, and from objects handed to its PushClientToDatabase and related methods.
 * Results are checked through DB, the form's log box and the log file the import writes. Each test
 * signs in before building the form, and all form work runs through UiThread.Run with false. Input
 * files get unique temp names, so runs do not read each other's data. One test changes the firm's
 * EKYC vendor through the API and sets it back to "SouthAsian" in a finally block, even when a
 * fetch throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Dravonix.Desktop;
using Dravonix.Desktop.Masters;
using Dravonix.Desktop.Repository;
using Dravonix.Models.Masters;
using Dravonix.Models.Login;
using Dravonix.Models.Security;
using Xunit;
using static Orion.Tests.Forms;

namespace Orion.Tests
{
    // EKYC account opening, file tab: a SouthAsian export of two clients (occupation code 10), one without
    // the bank IFSC (and a MICR the bank master lacks); ProcessAction creates the other and logs the refused one.
    [Collection("G")]
    public class EKYCTests
    {
        /// <summary>
        /// Builds one tilde-joined line of 94 fields, all empty except the positions set below; for
        /// example, position 4 holds the client code, 22 the PAN, 42 the MICR and 43 the IFSC.
        /// </summary>
        static string Row(string code, string name, string pan, string ifsc, string micr)
        {
            string[] f = Enumerable.Repeat(string.Empty, 94).ToArray();
            f[2] = "INDIVIDUAL"; f[3] = "HO"; f[4] = code; f[6] = name;
            f[10] = "Ramesh"; f[12] = "Patil"; f[13] = "Sunita"; f[15] = "Patil";
            f[19] = "M"; f[20] = "S"; f[21] = "15 Aug 1985"; f[22] = pan;
            f[27] = "9820011111"; f[28] = "client@example.com";
            f[29] = "12 Marine Drive"; f[30] = "Churchgate"; f[32] = "Mumbai"; f[33] = "400001";
            f[39] = "2"; f[40] = "10";
            f[41] = "50100012345678"; f[42] = micr; f[43] = ifsc; f[44] = "SAVING"; f[45] = "HDFC BANK";
            f[46] = "Fort Branch"; f[49] = "Mumbai"; f[50] = "400001";
            // Empty fields stay in the string, so every line has 93 tildes whatever values are
            // passed.
            return string.Join("~", f);
        }

        [Fact]
        public void SouthAsianFileCreatesTheCompleteClientAndLogsTheOneWithoutIFSC()
        {
            Session.SignIn("admin", "admin123", "TRD01");
            G.SoftwareType = "TRADING";
            // A new temp folder becomes the app path, so the log file searched for at the end can
            // only be this run's.
            G.AppPath = Path.Combine(Path.GetTempPath(), "ekyc-" + Guid.NewGuid().ToString("N"));
            string file = Path.Combine(Path.GetTempPath(), "ekyc-" + Guid.NewGuid().ToString("N") + ".csv");
            // A header line comes first; of the two data rows, the second has an empty IFSC and a
            // different MICR.
            File.WriteAllLines(file, new[] { "header", Row("EK0001", "Vikram Patil", "ABCPP1234A", "HDFC0000060", "400240015"), Row("EK0002", "Meena Rao", "ABCPR1234B", "", "400999001") });

            // Message boxes are closed as they appear.
            string box = null;
            UiThread.Run(() =>
            {
                using (var form = new EKYCAccountOpenForm())
                {
                    form.Show();
                    Field<TextEdit>(form, "FilePathTextEdit").EditValue = file;
                    form.SouthAsianShowData();
                    // The second tab page, the file tab, is selected before ProcessAction.
                    Field<XtraTabControl>(form, "xtraTabControl1").SelectedTabPageIndex = 1;
                    form.ProcessAction();
                    box = Convert.ToString(Field<MemoEdit>(form, "LogMemoEdit").EditValue);
                }
            }, false);

            // The log must show the PIN lookup line, then either a received or a not-received
            // line, then the IFSC lookup; the pattern accepts \r\n or \n.
            Assert.Matches(@"PIN Code 400001\r?\nDetail (Not )?Received\r?\nGetting IFSC", box);
            // The stored occupation and marital status differ from the raw values in the file
            // ("10" and "S"), so the import converts them before saving.
            Assert.Equal("03", DB.GetClient("EK0001", "A").Occupation);
            Assert.Equal("U", DB.GetClient("EK0001", "A").MaritalStatus);
            Assert.Null(DB.GetClient("EK0002", "A"));
            // Single fails unless exactly one EKYC log file exists anywhere under the temp app
            // path.
            string log = File.ReadAllText(Directory.GetFiles(G.AppPath, "*EKYCLog_*", SearchOption.AllDirectories).Single());
            Assert.Matches(@"EK0001\s+Inserted", log);
            Assert.Matches(@"EK0002\s+Skipped", log);
        }

        /// <summary>A blank line in a Rensanor file is passed over; the client rows around it are listed.</summary>
        [Fact]
        public void RensanorFileWithABlankLineListsItsClient()
        {
            Session.SignIn("admin", "admin123", "TRD01");
            string[] f = Enumerable.Repeat(string.Empty, 44).ToArray();
            f[3] = "HO"; f[16] = "RN0001"; f[43] = "Kiran Desai";
            string file = Path.Combine(Path.GetTempPath(), "ekyc-" + Guid.NewGuid().ToString("N") + ".csv");
            // Comma-joined 44-field line with the code at position 16 and the name at 43, followed
            // by an empty line.
            File.WriteAllLines(file, new[] { "header", string.Join(",", f), "" });

            // Starts at -1 so the assert fails if the UI run never set it.
            int rows = -1;
            UiThread.Run(() =>
            {
                using (var form = new EKYCAccountOpenForm())
                {
                    Field<TextEdit>(form, "FilePathTextEdit").EditValue = file;
                    form.RensanorShowData();
                    rows = ((System.Data.DataTable)Field<DevExpress.XtraGrid.GridControl>(form, "gridControl1").DataSource).Rows.Count;
                }
            }, false);

            // One row is listed for the single client line, so neither the header nor the empty
            // line becomes a row.
            Assert.Equal(1, rows);
        }

        /// <summary>An MNM record without an occupation code still creates the client; its nominee keeps its PAN and PIN code.</summary>
        [Fact]
        public void MNMRecordWithoutOccupationCreatesTheClient()
        {
            Session.SignIn("admin", "admin123", "TRD01");
            G.SoftwareType = "TRADING";
            // No occupation field is set on the record; of the exchange flags, only nse_eq is "Y".
            var data = new Dravonix.Models.Masters.EKYCMNM
            {
                firstname = "Asha", lastname = "Kulkarni", panno = "ABCPK1234C", gender = "F", dobincorporationdate = "15/08/1985",
                mobile = "9820022222", emailid = "asha@example.com", address1 = "4 Hill Road", city = "Mumbai", pincode = "400001",
                bankname = "HDFC BANK", ifsccode = "HDFC0000060", micrno = "400240015", acno = "50100087654321", actype = "SAVING",
                nse_eq = "Y", nse_fo = "N", nse_cd = "N", bse_eq = "N", bse_fo = "N", bse_cd = "N", mcx_cd = "N", mcx_co = "N", ncx_co = "N",
                nomineerequiredyn = "Y", guardiannomineetype = "N", nomineefirstname = "Ravi", nomineelastname = "Kulkarni", nomineepanno = "ABCPK5678D", nomineepincode = "400001"
            };

            UiThread.Run(() =>
            {
                using (var form = new EKYCAccountOpenForm())
                    form.PushClientToDatabaseMNM(data, "MN0001");
            }, false);

            Assert.NotNull(DB.GetClient("MN0001", "A"));
            // Single requires exactly one stored nominee, whose PAN and PIN must match the values
            // sent.
            Nominee nominee = DB.GetClientMasterDetail("MN0001", "A").nomineeDetail.Single();
            Assert.Equal(new[] { "ABCPK5678D", "400001" }, new[] { nominee.PANNO, nominee.Pincode });
        }

        /// <summary>An unknown reference finds no data; a known one for an account that exists is not imported, and the log says so on its own line.</summary>
        [Fact]
        public void EPahchanFetchOfAnUnknownReferenceFindsNoDataAndAnExistingAccountIsKept()
        {
            Session.SignIn("admin", "admin123", "TRD01");
            G.SoftwareType = "TRADING";
            // The firm's vendor is set through the program's (internal) API service.
            Action<string> vendor = name => Session.Post("Masters/EKYCAppSetting/Post", new { FirmID = "TRD01", EKYCVendor = name });
            vendor("EPAHCHAN");
            string box = null;
            // Each fetch builds a new form, so the log box holds only that fetch's lines; box
            // keeps the last call's text.
            Func<string, string, List<string>> fetch = (account, reference) => UiThread.Run(() =>
            {
                using (var form = new EKYCAccountOpenForm())
                {
                    Field<Dravonix.Desktop.Controls.OTextEdit>(form, "AccountIDTextEdit").EditValue = account;
                    Field<Dravonix.Desktop.Controls.OTextEdit>(form, "PANNoTextEdit").EditValue = reference;
                    form.ProcessAction();
                    box = Convert.ToString(Field<MemoEdit>(form, "LogMemoEdit").EditValue);
                }
            }, false);
            List<string> unknown, existing;
            try
            {
                unknown = fetch("EP9001", "ZZZZZ9999Z");
                existing = fetch("C0001", "ABCPM4321E");
            }
            finally
            {
                vendor("SouthAsian");
            }

            // The unknown reference must give exactly this one message and create no client
            // EP9001.
            Assert.Equal(new[] { "No Data Found For This PAN No." }, unknown);
            Assert.Null(DB.GetClient("EP9001", "A"));
            Assert.Contains("Account(C0001) Detail Already Exist", existing);
            // The log box for the existing account holds exactly two lines, joined by
            // Environment.NewLine.
            Assert.Equal("Getting Data From API Server" + Environment.NewLine + "Account Detail Already Exist", box);
        }

        /// <summary>A mobile number that the record gives to the son ("4", after the mother's "3") is saved as his by both e-Pahchan imports; the north-east nominee keeps its address.</summary>
        [Fact]
        public void EPahchanMobileOfTheSonIsSavedAsHis()
        {
            Session.SignIn("admin", "admin123", "TRD01");
            G.SoftwareType = "TRADING";
            // The stored record for this reference is read as a JObject so fields can be changed
            // before it is turned into either model.
            var response = Session.Get("Masters/EKYCFetch/Get?RefrenceNo=ABCPM4321E");
            var record = Newtonsoft.Json.Linq.JObject.Parse(response.Content.ReadAsStringAsync().Result);
            var client = record["ClientData"][0];
            client["ContactDetails"]["MobileBelongsTo"] = "4";
            client["ContactDetails"]["RequestID"] = "EP9003";
            // The north-east payload holds its nominees in fixed slots, not in a list.
            ((Newtonsoft.Json.Linq.JObject)client).Remove("NomineeDetails");
            // This conversion happens after NomineeDetails was removed; one nominee is then put in
            // the NomineeOne slot.
            var northEast = record.ToObject<Dravonix.Models.EPahchan.EKYCClientData>();
            northEast.ClientData[0].NomineeDetails = new Dravonix.Models.EPahchan.EKYCNomineeDetail { NomineeOne = new Dravonix.Models.EPahchan.EKYCNominee { name = "Kavita Mehta", relationship = "Mother", address_line = "21 Hill Road", pincode = "400001", NomType = "N" } };

            UiThread.Run(() =>
            {
                using (var form = new EKYCAccountOpenForm())
                {
                    // The two imports use different account codes, EP9002 and EP9003, so each
                    // import's result is checked apart from the other.
                    form.PushClientToDatabaseEPAHCHAN(record.ToObject<Dravonix.Models.EPahchan.EKYCClientDataEPahchan>(), "EP9002");
                    form.NorthEastEPAHCHAN(northEast, "EP9003");
                }
            }, false);

            // For both accounts, the single mobile contact ("M") must be marked as the son's.
            foreach (string code in new[] { "EP9002", "EP9003" })
                Assert.Equal("SO", DB.GetClientMasterDetail(code, "A").contactDetail.Single(c => c.ContactType == "M").RelatedTo);
            Assert.Equal("21 Hill Road", DB.GetClientMasterDetail("EP9003", "A").nomineeDetail.Single().Address1);
        }

        /// <summary>A Cazin nominee without a birth date after one with a date is saved without one.</summary>
        [Fact]
        public void CazinNomineeWithoutBirthDateKeepsNone()
        {
            Session.SignIn("admin", "admin123", "TRD01");
            G.SoftwareType = "TRADING";
            // Builds one nominee object; Json.NET accepts its unquoted keys and single-quoted
            // strings.
            Func<string, string, string> nominee = (no, dob) => "{NOM_GUAR_INDICATOR: 'N', NOMINEE_NO: '" + no + "', NOM_GUAR_NAME: 'Nominee " + no + "', NOM_GUAR_DOB: '" + dob
                + "', NOM_GUAR_PAN_AADHAAR: '', NOM_GUAR_PIN: '400001', NOMINEE_MINOR_FLAG: 'N', NOM_GUAR_PERCENTAGE: '50'}";
            // A minimal form: empty segment list, empty bank row, and two nominees, the first
            // dated 12/03/1960 and the second with an empty DOB.
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<Dravonix.Models.Cazin.XMLForm>("{RowList: {PInfo: {}, Kyc: {PAN: 'ABCPJ1234F', CLIENT_FIRST_NAME: 'Nisha', CLIENT_LAST_NAME: 'Joshi'},"
                + " Individual: {KYC: {ADHAR_NO: 'XXXXXXXX1234', GENDER: 'F', OCCUPATION: '01', DOB: '05/11/1990'}},"
                + " Trades: {Main: {CLIENT_CODE: 'CZ0001'}, Segment: [], Bank_Details: {ROW: {}}},"
                + " NomineeDetail: [" + nominee("1", "12/03/1960") + ", " + nominee("2", "") + "]}}");

            UiThread.Run(() =>
            {
                using (var form = new EKYCAccountOpenForm())
                    form.PushCazinXMLData(data, new Dravonix.Models.Cazin.XMLDOCFORM());
            }, false);

            // Nominee 2's DOB must be null, so the first nominee's date is not carried over to the
            // one after it.
            Assert.Null(DB.GetClientMasterDetail("CZ0001", "A").nomineeDetail.Single(n => n.Name == "Nominee 2").DOB);
        }
    }
}
