using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSharp.Pdf.Signatures;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;

namespace Dravonix.Utility.PDFCore
{
    /// <summary>
    /// Signs PDFs and optionally encrypts them; every public entry point logs failures and returns
    /// null rather than throwing, so callers must check the result.
    /// </summary>
    public static class PDFSigner
    {
        /// <summary>
        /// Caches the certificate picked from the store so the selection dialog is shown only once
        /// per process; key data passed to SignPDF bypasses and never replaces it.
        /// </summary>
        public static X509Certificate2 GlobalCertificate;
        public static byte[] SignPDF(string Reason, string SignLocation, byte[] pdfBytes, string pfxBase64, string passwordBase64, string PDFKey = "", string MasterKey = null, PdfEncryptionMethod encryptionMethod = PdfEncryptionMethod.V4_AES_128, bool encryptMetadata = true, PdfPermissions permissions = null)
        {
            X509Certificate2 pfxCertificate = null;
            try
            {
                Logger.Log("PDFSigner: Starting PDF signing with built-in PDFsharp signature handler");

                // The signature box needs fonts; where no system fonts are found (mono on Linux)
                // the DejaVu fonts of the machine are used.
                if (GlobalFontSettings.FallbackFontResolver == null)
                    GlobalFontSettings.FallbackFontResolver = new DejaVuFontResolver();

                // Validate inputs
                if (pdfBytes == null || pdfBytes.Length == 0)
                {
                    Logger.Log("PDFSigner Error: PDF byte array is null or empty");
                    return null;
                }

                // Load certificate - use USB token certificate if provided, otherwise fallback to certificate store/GlobalCertificate
                X509Certificate2 certificate = null;
                // Key data is used only when both the base64 PFX and the base64 password are
                // present; otherwise the store certificate is used, which may open a selection
                // dialog.
                if (!Util.IsNullOrEmpty(pfxBase64) && !Util.IsNullOrEmpty(passwordBase64))
                {
                    // Load certificate from USB token PFX data
                    byte[] pfxBytes = Convert.FromBase64String(pfxBase64);
                    // The password arrives base64-encoded and is decoded as UTF-8 text, so both
                    // sides must agree on that encoding.
                    string password = Encoding.UTF8.GetString(Convert.FromBase64String(passwordBase64));
                    // The key is imported into the user key set without being persisted, and its
                    // temporary key container is removed when the certificate is disposed after this call.
                    certificate = pfxCertificate = new X509Certificate2(pfxBytes, password, 
                        X509KeyStorageFlags.UserKeySet);
                }
                else
                {
                    // Fallback to certificate from store/GlobalCertificate
                    certificate = GetCertificateFromStore();
                }
                
                // If the store dialog is cancelled the indexer in GetCertificateFromStore throws,
                // and that lands in the catch below, which returns null.
                if (!certificate.HasPrivateKey)
                {
                    Logger.Log("PDFSigner Error: Certificate does not have a private key");
                    return null;
                }

                // Open PDF document
                PdfDocument document;
                // The document is opened in Modify mode because signing and encryption both
                // rewrite it; the input stream is disposed here, before saving, so this relies on
                // the document having read everything into memory.
                using (MemoryStream inputStream = new MemoryStream(pdfBytes))
                {
                    // Ensure stream position is at the beginning
                    inputStream.Position = 0;
                    document = PdfReader.Open(inputStream, PdfDocumentOpenMode.Modify);
                    
                    // Apply encryption if password is provided
                    if (pdfBytes != null && pdfBytes.Length > 0 && !string.IsNullOrEmpty(PDFKey) && !string.IsNullOrEmpty(MasterKey))
                    {
                        // Encryption is applied only when both a user password and an owner
                        // password are given; one without the other leaves the output unencrypted.
                        Logger.Log("Step 2");
                        // Create default permissions if not provided
                        if (permissions == null)
                        {
                            // When no permissions are supplied, the defaults allow printing only
                            // and deny editing, copying, annotating, form filling and page
                            // assembly.
                            permissions = new PdfPermissions
                            {
                                PermitPrint = true,
                                PermitFullQualityPrint = true,
                                PermitModifyDocument = false,
                                PermitExtractContent = false,
                                PermitAnnotations = false,
                                PermitFormsFill = false,
                                PermitAssembleDocument = false
                            };
                        }

                        // Configure security settings
                        document.SecuritySettings.PermitPrint = permissions.PermitPrint;
                        document.SecuritySettings.PermitModifyDocument = permissions.PermitModifyDocument;
                        document.SecuritySettings.PermitExtractContent = permissions.PermitExtractContent;
                        document.SecuritySettings.PermitAnnotations = permissions.PermitAnnotations;
                        document.SecuritySettings.PermitFormsFill = permissions.PermitFormsFill;
                        document.SecuritySettings.PermitAssembleDocument = permissions.PermitAssembleDocument;
                        document.SecuritySettings.PermitFullQualityPrint = permissions.PermitFullQualityPrint;
                        
                        // Set encryption method
                        switch (encryptionMethod)
                        {
                            // RC4 does not take the encryptMetadata flag; the flag only affects
                            // the AES methods.
                            case PdfEncryptionMethod.V2_RC4_128:
                                document.SecurityHandler.SetEncryptionToV2With128Bits();
                                break;

                            case PdfEncryptionMethod.V4_AES_128:
                                document.SecurityHandler.SetEncryptionToV4UsingAES(encryptMetadata);
                                break;

                            case PdfEncryptionMethod.V5_AES_256:
                                document.SecurityHandler.SetEncryptionToV5(encryptMetadata);
                                break;

                            // Any unrecognised enum value falls back to AES-128, the same as the
                            // parameter default.
                            default:
                                document.SecurityHandler.SetEncryptionToV4UsingAES(encryptMetadata);
                                break;
                        }

                        // The passwords are set after the handler is chosen, so they apply to
                        // whichever method was selected above.
                        document.SecuritySettings.UserPassword = PDFKey;
                        document.SecuritySettings.OwnerPassword = MasterKey;                        
                    }
                }

                // From here on the document is signed whether or not it was encrypted above.
                Logger.Log($"PDFSigner: PDF opened with {document.PageCount} pages");

                // Create signature options
                DigitalSignatureOptions options = CreateSignatureOptions(document, Reason, SignLocation);
                
                // Create the Dravonix custom digital signer
                DravonixPdfSigner signer = new DravonixPdfSigner(certificate);

                // Apply digital signature using the built-in PDFsharp signature handler
                DigitalSignatureHandler.ForDocument(document, signer, options);

                Logger.Log("PDFSigner: Digital signature handler created successfully");

                // Save the signed document
                using (MemoryStream outputStream = new MemoryStream())
                {
                    // Save runs the signature handler, which calls
                    // DravonixPdfSigner.GetSignatureAsync; a signing failure therefore surfaces
                    // here as an exception and ends in a null return.
                    document.Save(outputStream, false);
                    document.Close();
                    
                    byte[] result = outputStream.ToArray();

                    Logger.Log($"PDFSigner: PDF signed successfully - {result.Length} bytes");
                    return result;
                }
            }
            catch (Exception ex)
            {
                Logger.Log($"PDFSigner Error: {ex.Message}");
                Logger.Log($"PDFSigner Stack Trace: {ex.StackTrace}");
                return null;
            }
            finally
            {
                pfxCertificate?.Dispose();
            }
        }

        /// <summary>
        /// Places a 200x50 pt signature box on the last page, 20 pt from the right edge and 20 pt
        /// from the origin, and returns null for an empty document or on any error.
        /// </summary>
        public static DigitalSignatureOptions CreateSignatureOptions(PdfDocument document, string Reason, string SignLocation)
        {
            try
            {
                if (document == null || document.PageCount == 0)
                    return null;

                // Get the last page index for signature placement
                int lastPageIndex = document.PageCount - 1;
                PdfPage lastPage = document.Pages[lastPageIndex];

                // Create a signature rectangle on the last page
                double signatureWidth = 200;   // Default width
                // These sizes are in points, so a 595 pt wide page puts the box at x = 595 - 200 -
                // 20 = 375.
                double signatureHeight = 50;   // Default height
                double margin = 20;              // Space from edges

                // Calculate position: right edge with margin, offset by the margin vertically
                double x = lastPage.Width.Point - signatureWidth - margin;
                // The y value is handed to the signature options unchanged, so whether it is
                // measured from the top or the bottom depends on how those options read the
                // rectangle.
                double y = margin;

                XRect signatureRect = new XRect(x, y, signatureWidth, signatureHeight);

                // Create signature options with default appearance
                var options = new DigitalSignatureOptions();
                
                // Configure signature properties using reflection to handle different PDFSharp versions
                var optionsType = options.GetType();
                
                // Set basic properties
                optionsType.GetProperty("ContactInfo")?.SetValue(options, "Dravonix.PDF Library");
                // Properties are set by reflection, and a missing property is skipped silently
                // through the null-conditional, so an absent PageIndex or Rectangle leaves that
                // option at its default without any error.
                optionsType.GetProperty("Location")?.SetValue(options, SignLocation);
                optionsType.GetProperty("Reason")?.SetValue(options, Reason);
                
                // Set page and rectangle
                optionsType.GetProperty("PageIndex")?.SetValue(options, lastPageIndex);
                optionsType.GetProperty("Rectangle")?.SetValue(options, signatureRect);

                Logger.Log($"PDFSigner: Signature rectangle created - Page {lastPageIndex + 1}, Position ({x}, {y}), Size ({signatureWidth}x{signatureHeight})");

                return options;
            }
            catch (Exception ex)
            {
                Logger.Log($"PDFSigner: Failed to create signature options - {ex.Message}");
                return null;
            }
        }

        /// <summary>
        /// Custom CMS signer for Dravonix PDF signing
        /// </summary>
        public class DravonixPdfSigner : IDigitalSigner
        {
            private readonly X509Certificate2 _certificate;
            private RSA _preAuthenticatedRSA;
            private byte[] _cachedCertificateData;

            public DravonixPdfSigner(X509Certificate2 certificate)
            {
                this._certificate = certificate ?? throw new ArgumentNullException(nameof(certificate));
            }

            public string CertificateName => ExtractCommonName(this._certificate.Subject);

            /// <summary>
            /// The reserved space must hold the whole encoded CMS blob, including the certificate
            /// chain; a larger blob does not fit the fixed 16384-byte reservation.
            /// </summary>
            public Task<int> GetSignatureSizeAsync()
            {
                // Return a conservative estimate for signature size
                return Task.FromResult(16384); // 16KB should be enough for most signatures
            }

            /// <summary>
            /// Signs the byte ranges supplied by the handler as a detached CMS, so the PDF content
            /// itself is not embedded in the signature.
            /// </summary>
            public Task<byte[]> GetSignatureAsync(Stream stream)
            {
                try
                {
                    Logger.Log("DravonixPdfSigner: Creating CMS signature...");

                    // Reset stream position
                    stream.Position = 0;

                    // Read the PDF-document bytes
                    byte[] pdfBytes = new byte[stream.Length];
                    // This is a single Read call that assumes the stream returns all of its bytes
                    // at once; a shorter read would leave the tail as zeros and the digest would
                    // not match.
                    stream.Read(pdfBytes, 0, pdfBytes.Length);

                    // Build the CMS (PKCS #7) structure
                    var content = new ContentInfo(pdfBytes);
                    // A detached signature is required here, because embedding the content would
                    // make the blob far larger than the reserved space.
                    var signedCms = new SignedCms(content, detached: true);

                    var cmsSigner = new CmsSigner(
                        SubjectIdentifierType.IssuerAndSerialNumber,
                        this._certificate)
                    {
                        // Include the full chain except the root
                        IncludeOption = X509IncludeOption.ExcludeRoot
                    };
                    // Set SHA256 as the digest algorithm for PDF compatibility
                    cmsSigner.DigestAlgorithm = new Oid("2.16.840.1.101.3.4.2.1"); // SHA256 OID

                    // Signing uses the certificate's private key, which for a hardware token may
                    // prompt for a PIN at this point.
                    signedCms.ComputeSignature(cmsSigner);
                    var cmsData = signedCms.Encode(); // DER blob

                    Logger.Log($"DravonixPdfSigner: CMS signature created - {cmsData.Length} bytes");
                    return Task.FromResult(cmsData);
                }
                catch (Exception ex)
                {
                    Logger.Log($"DravonixPdfSigner Error: Failed to create signature - {ex.Message}");
                    throw new Exception($"Failed to create CMS digital signature: {ex.Message}", ex);
                }
            }

            /// <summary>
            /// Returns the text after the first "CN=" in the subject, or the whole subject if there
            /// is none; splitting on commas cuts a CN value that contains an escaped comma.
            /// </summary>
            private static string ExtractCommonName(string subject)
            {
                try
                {
                    string[] parts = subject.Split(',');
                    foreach (string part in parts)
                    {
                        string trimmedPart = part.Trim();
                        if (trimmedPart.StartsWith("CN=", StringComparison.OrdinalIgnoreCase))
                        {
                            return trimmedPart.Substring(3);
                        }
                    }
                    return subject; // Fallback to full subject if CN not found
                }
                catch
                {
                    // Reached only on an exception, for example when the subject is null.
                    return "Digital Signer"; // Safe fallback
                }
            }

            /// <summary>
            /// Pre-authenticates with USB token before signing operations
            /// </summary>
            public void PreAuthenticateUSBToken()
            {
                // Performs one throwaway signature so that any PIN prompt happens now rather than
                // during the save; the cached key and raw certificate data are not read anywhere
                // else in this class.
                try
                {
                    // Get RSA private key from certificate
                    _preAuthenticatedRSA = _certificate.GetRSAPrivateKey();
                    
                    // A certificate whose key is not RSA also returns null here.
                    if (_preAuthenticatedRSA == null)
                    {
                        throw new InvalidOperationException("Unable to obtain RSA private key during pre-authentication");
                    }

                    // Cache certificate data for faster access
                    _cachedCertificateData = _certificate.RawData;
                    
                    // Force a dummy operation to complete the PIN entry
                    byte[] dummyData = Encoding.UTF8.GetBytes("auth test");
                    // The result is discarded; the call exists only to trigger key access.
                    _preAuthenticatedRSA.SignData(
                        dummyData, 
                        HashAlgorithmName.SHA256, 
                        RSASignaturePadding.Pkcs1
                    );
                }
                catch (Exception ex)
                {
                    // The original exception is kept as the inner exception.
                    throw new Exception($"USB token pre-authentication failed: {ex.Message}", ex);
                }
            }
        }

        public static X509Certificate2 GetCertificateFromStore()
        {
            // Once a certificate is selected it is reused for every later call, even if it expires
            // or is removed from the store.
            if(GlobalCertificate != null) return GlobalCertificate;
            
            using (X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadOnly);
                // Shows a blocking dialog, so it must run on a UI-capable thread; index 0 throws
                // when the user cancels and nothing is selected.
                X509Certificate2 returned = X509Certificate2UI.SelectFromCollection(store.Certificates, null, null, X509SelectionFlag.SingleSelection)[0];
                GlobalCertificate = returned;
                return returned;
            }
        }
    
    }
}
