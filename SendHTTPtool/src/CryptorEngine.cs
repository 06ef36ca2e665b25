using System;
using System.Security.Cryptography;
using System.Text;

namespace SendHTTPtool
{
    /// <summary>
    /// Encrypts the passwords of a saved configuration file with TripleDES and writes them as
    /// Base64, so they fit in an XML element. With useHashing the key is the MD5 hash of the key
    /// text; without it the key text itself, which is 24 bytes long.
    /// </summary>
    public static class CryptorEngine
    {
        const string key = "SendHTTPtool-config-key!";

        public static string Encrypt(string toEncrypt, bool useHashing)
        {
            byte[] data = Encoding.UTF8.GetBytes(toEncrypt);
            using (ICryptoTransform encryptor = CreateCipher(useHashing).CreateEncryptor())
            {
                return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string Decrypt(string cipherString, bool useHashing)
        {
            byte[] data = Convert.FromBase64String(cipherString);
            using (ICryptoTransform decryptor = CreateCipher(useHashing).CreateDecryptor())
            {
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        static TripleDES CreateCipher(bool useHashing)
        {
            TripleDES cipher = TripleDES.Create();
            if (useHashing)
            {
                using (MD5 md5 = MD5.Create())
                    cipher.Key = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
            }
            else
                cipher.Key = Encoding.UTF8.GetBytes(key);
            cipher.Mode = CipherMode.ECB;
            cipher.Padding = PaddingMode.PKCS7;
            return cipher;
        }
    }
}
