/*
 * Tests the utility library's PDF helpers (signing, decryption, splitting and text stamping), its
 * captcha image, and its JSON, base64, encryption, hash and extension helpers. Test PDFs are built
 * in memory with PdfSharp as blank pages whose widths identify them, so a page's width shows which
 * source page ended up where. Signing uses a fresh self-signed certificate that the openssl
 * command-line tool makes in a temporary folder, so these tests need openssl on the path. The
 * signature is checked by cutting the CMS blob out of the signed bytes and verifying it with
 * SignedCms.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography.Pkcs;
using System.Text;
using System.Text.RegularExpressions;
using Dravonix.Utility;
using Dravonix.Utility.PDFCore;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

namespace Orion.Tests
{
    public class LibraryTests
    {
        // A PDF of blank pages, each page as wide as the given number of points.
        private static byte[] MakePdf(params double[] widths)
        {
            using (var document = new PdfDocument())
            using (var stream = new MemoryStream())
            {
                foreach (double width in widths)
                    document.AddPage().Width = PdfSharp.Drawing.XUnit.FromPoint(width);
                // false keeps the stream open after saving, so ToArray can still read it.
                document.Save(stream, false);
                return stream.ToArray();
            }
        }

        private static PdfDocument Open(byte[] pdf)
        {
            // Import mode opens the file for copying pages. An encrypted file opened this way
            // without a password throws PdfReaderException, which the decrypt test relies on.
            return PdfReader.Open(new MemoryStream(pdf), PdfDocumentOpenMode.Import);
        }

        private static string Latin1(byte[] bytes)
        {
            // Latin-1 maps each byte to exactly one char, so string offsets equal byte offsets
            // when slicing the ByteRange and /Contents.
            return Encoding.GetEncoding("ISO-8859-1").GetString(bytes);
        }

        // A self-signed certificate with its key as a base64 PFX, made with openssl.
        private static string MakePfxBase64(string subject, string password)
        {
            // Each call gets its own folder. The finally block deletes it with the key files even
            // when openssl fails.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                RunOpenSsl(folder, $"req -x509 -newkey rsa:2048 -nodes -keyout key.pem -out cert.pem -days 2 -subj \"/CN={subject}\"");
                // The PFX is protected with the same password the caller later hands to the
                // signer.
                RunOpenSsl(folder, $"pkcs12 -export -inkey key.pem -in cert.pem -out cert.pfx -passout pass:{password} -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1");
                return Convert.ToBase64String(File.ReadAllBytes(Path.Combine(folder, "cert.pfx")));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        private static void RunOpenSsl(string folder, string arguments)
        {
            // Only stderr is redirected, and it is read to the end before WaitForExit so the
            // process cannot stall on a full pipe. A non-zero exit fails the test with stderr as
            // its message.
            var info = new ProcessStartInfo("openssl", arguments) { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardError = true };
            using (var process = Process.Start(info))
            {
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                Assert.True(process.ExitCode == 0, error);
            }
        }

        private static byte[] SignWithNewCertificate(byte[] pdf, string userPassword = "", string ownerPassword = null)
        {
            string pfx = MakePfxBase64("Orion Test Signer", "secret");
            // The PFX password goes in as base64 of its UTF-8 bytes. The user password defaults to
            // empty and the owner password to null.
            byte[] signed = PDFSigner.SignPDF("Approval", "Mumbai", pdf, pfx, Convert.ToBase64String(Encoding.UTF8.GetBytes("secret")), userPassword, ownerPassword);
            Assert.NotNull(signed);
            return signed;
        }

        [Fact]
        public void SignPDF_SignatureReadsBackWithSignerAndValidDigest()
        {
            byte[] signed = SignWithNewCertificate(MakePdf(595, 595));

            // The signed bytes are everything but the /Contents hex string that ByteRange skips.
            string text = Latin1(signed);
            // The ByteRange holds four numbers: the offset and length of the bytes before
            // /Contents, then the offset and length of the bytes after it.
            int[] range = Regex.Match(text, @"/ByteRange\s*\[\s*(\d+)\s+(\d+)\s+(\d+)\s+(\d+)\s*\]").Groups.Cast<Group>().Skip(1).Select(g => int.Parse(g.Value)).ToArray();
            byte[] content = signed.Skip(range[0]).Take(range[1]).Concat(signed.Skip(range[2]).Take(range[3])).ToArray();
            // The hex string lies between '<' and '>'. It starts one past range[1] and is
            // range[2]-range[1]-2 chars long, so both brackets are dropped. For range[1]=1000 and
            // range[2]=9194, that gives 8192 hex chars from offset 1001.
            string hex = text.Substring(range[1] + 1, range[2] - range[1] - 2);
            byte[] cms = Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
            // The hex is zero-padded past the CMS blob. The DER header has a tag byte, a
            // length-form byte and two length bytes, so the total length is 4 plus that 16-bit
            // length. For cms[2]=0x0B and cms[3]=0x20 this gives 4+2848=2852.
            int length = 4 + (cms[2] << 8 | cms[3]);

            // Detached mode: the signed content is passed in separately. CheckSignature(true)
            // checks only the signature, not a certificate chain, which a self-signed certificate
            // would not satisfy.
            var signedCms = new SignedCms(new ContentInfo(content), true);
            signedCms.Decode(cms.Take(length).ToArray());
            signedCms.CheckSignature(true);
            Assert.Contains("CN=Orion Test Signer", signedCms.SignerInfos[0].Certificate.Subject);
            Assert.Equal(2, Open(signed).PageCount);
        }

        [Fact]
        public void DecryptPDF_OpensWithUserPasswordAndRefusesWrongOne()
        {
            byte[] encrypted = SignWithNewCertificate(MakePdf(595, 300, 400), "user-pw", "owner-pw");
            // With a user password set, opening without one throws.
            Assert.Throws<PdfReaderException>(() => Open(encrypted));

            byte[] plain = Util.DecryptPDF(encrypted, "user-pw");
            // All three widths, in order, show the decrypted copy keeps every page.
            Assert.Equal(new[] { 595.0, 300.0, 400.0 }, Open(plain).Pages.Cast<PdfPage>().Select(p => p.Width.Point));

            var error = Assert.Throws<Exception>(() => Util.DecryptPDF(encrypted, "wrong"));
            // A wrong password gives a plain Exception with this exact message.
            Assert.Equal("Income Proof, Wrong Password", error.Message);
        }

        [Fact]
        public void SplitPDF_OnePdfPerValidPageInFirstSeenOrder()
        {
            byte[] pdf = MakePdf(200, 250, 300);

            // Page numbers are 1-based. From 3, 1, 3, 9 only pages 3 and 1 remain: the repeated 3
            // and the out-of-range 9 are dropped. That gives widths 300 then 200.
            List<byte[]> parts = PDFSplitter.SplitPDF(pdf, new List<int> { 3, 1, 3, 9 });
            Assert.Equal(new[] { 300.0, 200.0 }, parts.Select(p => Open(p).Pages[0].Width.Point));
            Assert.All(parts, p => Assert.Equal(1, Open(p).PageCount));

            // When no number names a page, the result is null rather than an empty list.
            Assert.Null(PDFSplitter.SplitPDF(pdf, new List<int> { 0, 4 }));
        }

        [Fact]
        public void AddTextToPdf_DrawsTextOnFirstPageOnly()
        {
            byte[] pdf = MakePdf(595, 595);

            // The two-page input comes back as one page, and a font resource appears in the
            // output.
            byte[] result = Util.AddTextToPdf(pdf, "Verified copy", Rectangle.Empty, 12);
            Assert.NotNull(result);
            Assert.Equal(1, Open(result).PageCount);
            Assert.Contains("/BaseFont/", Latin1(result));

            // Empty text returns the very same array instance.
            Assert.Same(pdf, PDFTextAdder.AddTextToPDF(pdf, "", 0, 0));
        }

        [Fact]
        public void GetCaptcha_GivesJpegOfCaptchaSize()
        {
            using (var image = Image.FromStream(new MemoryStream(Util.GetCaptcha("7XK2Q"))))
            {
                // The image is 300 by 150 JPEG, as asserted here.
                Assert.Equal(new Size(300, 150), image.Size);
                Assert.Equal(System.Drawing.Imaging.ImageFormat.Jpeg, image.RawFormat);
            }
        }

        [Fact]
        public void Util_RoundTrips()
        {
            var data = new Dictionary<string, int> { { "Orion", 7 } };
            Assert.Equal(data, Util.ConvertJSONToObject<Dictionary<string, int>>(data.ConvertObjectToJSON()));
            Assert.Equal(data, Util.ConvertBase64ToJSONToObject<Dictionary<string, int>>(Util.ConvertObjectToJSONToBase64(data)));
            Assert.Equal("b3Jpb24=", Util.StringToBase64("orion"));

            Assert.Equal("Client 42", Util.DecryptString(Util.EncryptString("Client 42")));
            string key = "0123456789ABCDEF";
            // The same 16-character string is passed for both key arguments, in both directions.
            Assert.Equal("p@ss", Util.DecryptStringAESForLogin(Util.EncryptStringAESForLogin("p@ss", key, key), key, key));
            Assert.Equal("Client 42", Util.ODINDecrypt("odin-key", Util.ODINEncrypt("odin-key", "Client 42")));

            // This is the well-known SHA-1 digest of "abc", as uppercase hex.
            Assert.Equal("A9993E364706816ABA3E25717850C26C9CD0D89D", Util.ComputeHash("abc"));
            string hash = Util.GetHash("p@ss");
            // An uppercased hash still verifies, but the password itself is case-sensitive, as the
            // next line shows.
            Assert.True(Util.VerifyHash("p@ss", hash.ToUpper()));
            Assert.False(Util.VerifyHash("p@sS", hash));
        }

        [Fact]
        public void Util_ExtensionHelpers()
        {
            Assert.Equal("A 1", " A 1 ".ToOrionString());
            Assert.Null(DBNull.Value.ToOrionString());
            Assert.True(DBNull.Value.IsNullOrEmpty());
            Assert.Equal(12.5m, "12.5".ToNumber());
            Assert.Null(((object)null).ToNumberDouble());
            Assert.Equal("2024-03-05", ((object)new DateTime(2024, 3, 5)).ToOrionDate().ToISODateString());
            Assert.Equal("%41%2F", "A/".OrionUrlEncode());
            // Masking keeps only the last four characters: "12345678" becomes "XXXX5678".
            Assert.Equal("XXXX5678", "12345678".MaskString());
        }
    }
}
