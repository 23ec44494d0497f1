/*
 * Encrypts and decrypts strings and byte arrays with AES, deriving both key and IV from a SHA-512
 * hash of a secret. The text methods wrap the byte methods with UTF-8 and Base64 conversion, and
 * both byte methods call GetKeyAndIV, which falls back to the class constant when the secret is
 * null or whitespace. Data only round-trips when encryption and decryption use the same secret, or
 * both omit it.
 */
namespace TaldaLia.Bradefen.Help.Helpers {
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    public static class AESCryptoLogic {
        /// <summary>
        /// Stands in for any null or whitespace securityKey; changing it stops data encrypted by
        /// key-less calls from decrypting with the new value.
        /// </summary>
        private const string SECURITY_KEY = "<SECURITY_KEY_PLACEHOLDER>";


        /// <summary>
        /// encrypt a plain text string with AES
        /// </summary>
        /// <param name="text">the text that should be encrypted</param>
        /// <param name="securityKey">the password</param>
        /// <returns>the encrypted text as base64</returns>
        public static string EncryptText(string text, string securityKey = null) {
            // Null, empty or whitespace-only input yields an empty string, not a ciphertext, so
            // whitespace text does not survive a round trip.
            if (string.IsNullOrWhiteSpace(text))
                return string.Empty;

            byte[] plainTextBytes = Encoding.UTF8.GetBytes(text);
            byte[] encryptedBytes = EncryptByteArray(plainTextBytes, securityKey);

            return Convert.ToBase64String(encryptedBytes);
        }

        /// <summary>
        /// decrypt a cipher text which was encrypted by AES
        /// </summary>
        /// <param name="text">the cipher text as base64</param>
        /// <param name="securityKey">the password</param>
        /// <returns>the clear text</returns>
        public static string? DecryptText(string text, string? securityKey = null) {
            if (string.IsNullOrWhiteSpace(text))
                return string.Empty;

            // Invalid Base64, or a null from DecryptByteArray (which makes GetString throw), is
            // caught and returned as an empty string, indistinguishable from empty plaintext.
            try {
                byte[] cipherTextBytes = Convert.FromBase64String(text);
                byte[]? decryptedBytes = DecryptByteArray(cipherTextBytes, securityKey);

                return Encoding.UTF8.GetString(decryptedBytes);
            } catch {
                return string.Empty;
            }
        }

        public static byte[] EncryptByteArray(byte[] byteArray, string securityKey = null) {
            if (byteArray == null)
                return null;

            Tuple<byte[], byte[]> cryptoKeys = GetKeyAndIV(securityKey);

            using (Aes aesAlg = Aes.Create()) {
                using (MemoryStream ms = new MemoryStream()) {
                    // Only key and IV are set, so Aes keeps its default mode and padding;
                    // FlushFinalBlock writes the padded last block before the stream is read.
                    using (CryptoStream stream = new CryptoStream(ms, aesAlg.CreateEncryptor(cryptoKeys.Item1, cryptoKeys.Item2), CryptoStreamMode.Write)) {
                        stream.Write(byteArray, 0, byteArray.Length);
                        stream.FlushFinalBlock();

                        return ms.ToArray();
                    }
                }
            }
        }

        public static byte[]? DecryptByteArray(byte[] byteArray, string? securityKey = null) {
            if (byteArray == null)
                return null;

            Tuple<byte[], byte[]> cryptoKeys = GetKeyAndIV(securityKey);

            // A wrong secret or corrupt input usually fails padding removal in FlushFinalBlock;
            // that exception becomes a null result.
            try {
                using (Aes aesAlg = Aes.Create()) {
                    using (MemoryStream ms = new MemoryStream()) {
                        using (CryptoStream stream = new CryptoStream(ms, aesAlg.CreateDecryptor(cryptoKeys.Item1, cryptoKeys.Item2), CryptoStreamMode.Write)) {
                            stream.Write(byteArray, 0, byteArray.Length);
                            stream.FlushFinalBlock();

                            return ms.ToArray();
                        }
                    }
                }
            } catch {
                return null;
            }

        }

        private static Tuple<byte[], byte[]> GetKeyAndIV(string secret) {
            if (string.IsNullOrWhiteSpace(secret)) {
                secret = SECURITY_KEY;
            }

            // The 64-byte hash supplies both values: bytes 0–31 form the 256-bit key and bytes
            // 5–20 the 128-bit IV.
            using (SHA512 sha512 = SHA512.Create()) {
                byte[] bytes = sha512.ComputeHash(Encoding.UTF8.GetBytes(secret));

                byte[] key = new byte[32];
                Buffer.BlockCopy(bytes, 0, key, 0, key.Length);

                byte[] iv = new byte[16];
                Buffer.BlockCopy(bytes, 5, iv, 0, iv.Length);

                return Tuple.Create(key, iv);
            }
        }
    }
}
