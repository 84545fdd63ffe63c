/*
 * Encrypts a string with DES to Base64 and decrypts it back, using a key derived from a string,
 * and hashes a string to an uppercase hex MD5 digest. Encrypt and Decrypt must get the same key
 * string, because both derive key and IV from it in the same way.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace PririMex.Biblioteka.Classes
{
    class Crypt
    {
        #region Old hides password on serwer >=1.8.3

        public static string Encrypt(string originalString, string key)
        {
            byte[] keyByte = new byte[8];
            // Only the first 8 characters of key are encoded, and their bytes serve as both key
            // and IV. The key needs at least 8 characters whose UTF-8 form fits in 8 bytes, or
            // GetBytes throws.
            System.Text.Encoding.UTF8.GetBytes(key, 0, 8, keyByte, 0);
            byte[] IV = keyByte;

            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();

            MemoryStream ms = new MemoryStream();

            CryptoStream cs = new CryptoStream(ms, DES.CreateEncryptor(keyByte, IV), CryptoStreamMode.Write);
            StreamWriter sw = new StreamWriter(cs);
            sw.Write(originalString);
            sw.Flush();
            cs.FlushFinalBlock();
            sw.Flush();

            // GetBuffer can be longer than the written data, so only ms.Length bytes are encoded.
            return Convert.ToBase64String(ms.GetBuffer(), 0, (int)ms.Length);
        }

        public static string Decrypt(string cryptedString, string key)
        {
            byte[] keyByte = new byte[8];
            System.Text.Encoding.UTF8.GetBytes(key, 0, 8, keyByte, 0);
            byte[] IV = keyByte;

            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();

            MemoryStream ms = new MemoryStream(Convert.FromBase64String(cryptedString));

            CryptoStream cs = new CryptoStream(ms, DES.CreateDecryptor(keyByte, IV), CryptoStreamMode.Read);
            
            StreamReader sr = new StreamReader(cs);
            return sr.ReadToEnd();
        }
        #endregion

        #region MD5

        public static string GenerateMD5(string input)
        {
            MD5 md5 = MD5.Create();
            byte[] inputBytes = Encoding.ASCII.GetBytes(input);
            byte[] hash = md5.ComputeHash(inputBytes);



            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                // X2 writes two uppercase hex digits per byte, so the 16-byte hash becomes 32
                // characters.
                sb.Append(hash[i].ToString("X2"));
            }

            return sb.ToString();
        }
        #endregion
    }
}
