using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using Dravonix.Utility;

namespace Dravonix.Models.UPI
{

    public class HDFCUPIRequest
    {
        public string requestMsg { get; set; }
        public string pgMerchantId { get; set; }
    }
    public class HDFCUPISecurity
    {
        /// <summary>
        /// AES needs a 16-byte IV. This array is shared by every call and never reassigned.
        /// </summary>
        private static byte[] IV = new byte[16];
        /// <summary>
        /// Returns uppercase hex of the cipher bytes. The key is hex, so 32, 48 or 64 digits give a
        /// 16, 24 or 32 byte AES key; any other length fails when the key is set.
        /// </summary>
        public static string Encrypt(string input, string key)
        {

            byte[] input_arr = GenerateKey(key);
            return HextoString(EncryptStringToBytes_Aes(input, input_arr, IV));

        }
        /// <summary>
        /// Reverses Encrypt. Input and key are hex in either case, and the result is decoded as
        /// UTF-8.
        /// </summary>
        public static string Decrypt(string input, string key)
        {
            byte[] input_arr = GenerateKey(key);

            return DecryptStringFromBytes_Aes(HexfromString(input), input_arr, IV);
        }


        private static byte[] GenerateKey(string key)
        {            
            return HexfromString(key);

        }

        private static byte[] EncryptStringToBytes_Aes(string plainText, byte[] Key, byte[] IV)
        {
            byte[] encrypted;

            // Create an Aes object  
            // with the specified key and IV.  
            using (AesManaged aesAlg = new AesManaged())
            {
                // ECB mode does not use the IV, so the shared IV has no effect on this output.
                aesAlg.Mode = CipherMode.ECB;
                aesAlg.Key = Key;
                aesAlg.IV = IV;

                // Create an encryptor to perform the stream transform.  
                ICryptoTransform encryptor = aesAlg.CreateEncryptor(Key, aesAlg.IV);

                // Create the streams used for encryption.  
                using (MemoryStream msEncrypt = new MemoryStream())
                {
                    using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                    {
                        using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                        {
                            //Write all data to the stream.  
                            swEncrypt.Write(plainText);
                        }
                        // Read only after the writer's using block. Disposing it closes the
                        // CryptoStream, which writes the final padded block; reading earlier would
                        // drop that block.
                        encrypted = msEncrypt.ToArray();
                    }
                }
            }

            // Return the encrypted bytes from the memory stream.  
            return encrypted;
        }

        private static string DecryptStringFromBytes_Aes(byte[] cipherText, byte[] Key, byte[] IV)
        {
            // Declare the string used to hold  
            // the decrypted text.  
            string plaintext = null;

            // Create an Aes object  
            // with the specified key and IV.  
            using (Aes aesAlg = Aes.Create())
            {
                aesAlg.Key = Key;
                aesAlg.IV = IV;
                // Mode and the default PKCS7 padding must match the encrypt side, or reading fails
                // with a padding error.
                aesAlg.Mode = CipherMode.ECB;
                // Create a decryptor to perform the stream transform.  
                ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);

                // Create the streams used for decryption.  
                using (MemoryStream msDecrypt = new MemoryStream(cipherText))
                {
                    using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                    {
                        using (StreamReader srDecrypt = new StreamReader(csDecrypt))
                        {

                            // Read the decrypted bytes from the decrypting stream  
                            // and place them in a string.  
                            plaintext = srDecrypt.ReadToEnd();
                        }
                    }
                }
            }

            return plaintext;
        }


        public static String HextoString(byte[] abyte0)
        {
            return HextoString(abyte0, 0, abyte0.Length);
        }

        /// <summary>
        /// Writes j bytes from index i as two uppercase hex digits each, high nibble first, so
        /// {0x0A, 0xFF} gives "0AFF". If i + j runs past the array, IndexOutOfRangeException is
        /// thrown.
        /// </summary>
        public static String HextoString(byte[] abyte0, int i, int j)
        {
            char[] ac = { '0','1','2','3','4','5','6','7','8','9', 'A',
                'B','C','D','E','F' };
            char[] ac1 = new char[j * 2];

            int l = 0;
            for (int i1 = i; i1 < i + j; i1++)
            {
                byte byte0 = abyte0[i1];
                ac1[l++] = ac[(byte0 >> 4) & 15];
                ac1[l++] = ac[byte0 & 15];
            }

            return new string(ac1);
        }

        /// <summary>
        /// Reads two hex digits per byte. With an odd length the first digit alone forms the first
        /// byte, so "ABC" gives {0x0A, 0xBC}. Empty input gives an empty array.
        /// </summary>
        public static byte[] HexfromString(string s)
        {
            int i = s.Length;
            byte[] abyte0 = new byte[(i + 1) / 2];
            int j = 0;
            int l = 0;
            if (i % 2 == 1)
                abyte0[l++] = (byte)HexfromDigit(s[j++]);
            while (j < i)
            {
                abyte0[l++] = (byte)(HexfromDigit(s[j++]) << 4 | HexfromDigit(s[j++]));
            }

            return abyte0;
        }

        /// <summary>
        /// Accepts 0-9, A-F and a-f; any other character throws.
        /// </summary>
        public static int HexfromDigit(char c)
        {
            if (c >= '0' && c <= '9')
                return c - 48;
            if (c >= 'A' && c <= 'F')
                return c - 65 + 10;
            if (c >= 'a' && c <= 'f')
            {
                return (c - 97) + 10;
            }
            throw new Exception("invalid hex digit '" + c + "'");
        }

        /// <summary>
        /// Encrypts the payload with CBC/PKCS7 and returns Base64. The key must be 16, 24 or 32
        /// characters.
        /// </summary>
        public static string EncryptStatementAPIPayload(string Payload, string Key)
        {
            string iv = Util.GetRendomString(16);
            byte[] keyArr = Encoding.ASCII.GetBytes(Key);
            // ASCII encoding gives one byte per character, so 16 characters always make the
            // 16-byte IV that AES requires.
            byte[] ivArr = Encoding.ASCII.GetBytes(iv);
            byte[]  encrypted = null;

            // Create an Aes object  
            // with the specified key and IV.  
            using (AesManaged aesAlg = new AesManaged())
            {
                aesAlg.Mode = CipherMode.CBC;
                aesAlg.Padding = PaddingMode.PKCS7;
                aesAlg.Key = keyArr;
                aesAlg.IV = ivArr;

                // Create an encryptor to perform the stream transform.  
                ICryptoTransform encryptor = aesAlg.CreateEncryptor(keyArr, ivArr);

                // Create the streams used for encryption.  
                using (MemoryStream msEncrypt = new MemoryStream())
                {
                    using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                    {
                        using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                        {
                            //Write all data to the stream.  
                            swEncrypt.Write(iv + Payload);
                        }
                        encrypted = msEncrypt.ToArray();
                    }
                }
            }

            // Return the encrypted bytes from the memory stream.  
            return Convert.ToBase64String(encrypted);
        }

        public static string DecryptStatementAPIPayload(string Payload, string Key)
        {
            // Declare the string used to hold  
            // the decrypted text.  
            string plaintext = null;

            // Create an Aes object  
            // with the specified key and IV.  
            using (Aes aesAlg = Aes.Create())
            {
                aesAlg.Key = Encoding.ASCII.GetBytes(Key);
                // In CBC the IV only affects the first 16-byte block, which the encrypt side fills
                // with its IV text. The payload after it does not depend on this IV.
                aesAlg.IV = IV;
                aesAlg.Mode = CipherMode.CBC;
                aesAlg.Padding = PaddingMode.PKCS7;
                // Create a decryptor to perform the stream transform.  
                ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);

                // Create the streams used for decryption.  
                using (MemoryStream msDecrypt = new MemoryStream(Convert.FromBase64String(Payload)))
                {
                    using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                    {
                        using (StreamReader srDecrypt = new StreamReader(csDecrypt))
                        {

                            // Read the decrypted bytes from the decrypting stream  
                            // and place them in a string.  
                            plaintext = srDecrypt.ReadToEnd();
                        }
                    }
                }
            }

            return plaintext;
        }
    }
}
