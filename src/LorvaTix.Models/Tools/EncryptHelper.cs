/*
 * Converts UTF-8 text to and from Base64, and encrypts or decrypts it with AES in CBC mode with
 * PKCS7 padding, giving ciphertext as Base64. Both AES methods get their cipher from Create, so a
 * text decrypts only with the key string that encrypted it.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace LorvaTix.Tools
{
    /// <summary>
    /// Base64 与 AES 加解密（UTF-8 文本）
    /// </summary>
    public static class EncryptHelper
    {
        public static string Base64Encrypt(string text)
        {
            // A null text is encoded as an empty string instead of throwing.
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text ?? string.Empty));
        }

        public static string Base64Decrypt(string text)
        {
            // Convert.FromBase64String throws FormatException on text that is not valid Base64,
            // and nothing here catches it.
            return Encoding.UTF8.GetString(Convert.FromBase64String(text));
        }

        /// <summary>AES-CBC 加密，密钥为 UTF-8 字节（补零到 16/24/32 字节），IV 取密钥前 16 字节，结果为 Base64</summary>
        public static string AesEncrypt(string text, string key)
        {
            using (var aes = Create(key))
            using (var enc = aes.CreateEncryptor())
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string AesDecrypt(string text, string key)
        {
            using (var aes = Create(key))
            using (var dec = aes.CreateDecryptor())
            {
                byte[] data = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 0, data.Length));
            }
        }

        private static Aes Create(string key)
        {
            byte[] raw = Encoding.UTF8.GetBytes(key);
            // The key length picks the AES size. A 10-byte key is zero-padded to 16 bytes and a
            // 20-byte key to 24 bytes, while anything past 32 bytes is cut to 32.
            byte[] k = new byte[raw.Length <= 16 ? 16 : raw.Length <= 24 ? 24 : 32];
            Array.Copy(raw, k, Math.Min(raw.Length, k.Length));
            var aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            byte[] iv = new byte[16];
            Array.Copy(k, iv, 16);
            aes.Key = k;
            aes.IV = iv;
            return aes;
        }
    }
}
