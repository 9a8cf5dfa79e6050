/*
 * Encrypts and decrypts strings with RijndaelManaged using a key derived from a passphrase: the
 * passphrase is cut to at most 32 units by GetSubString, padded with spaces to 32 characters and
 * converted to UTF-8 bytes. Ciphertext travels as Base64. Both methods return null on any failure
 * instead of throwing.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace WMS.Library
{
    /// <summary>
    /// 密钥加密解密
    /// </summary>
    public class Encrypt
    {
        /// <summary>
        /// Every call uses this same IV, so the same text and key always give the same Base64, and
        /// decryption depends on the same IV.
        /// </summary>
        private byte[] aesIV = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };//加密向量
 
        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="encryptString"></param>
        /// <returns></returns>
        public string EncodeAES(string encryptString, string encryptKey)
        {
            try
            {
                // For example, key "abc" is kept whole and padded with 29 spaces, giving 32
                // characters. A null or empty key becomes 32 spaces.
                encryptKey = GetSubString(encryptKey, 32);
                encryptKey = encryptKey.PadRight(32, ' ');

                RijndaelManaged rijndael = new RijndaelManaged();
                rijndael.Key = Encoding.UTF8.GetBytes(encryptKey.Substring(0,32));
                rijndael.IV = aesIV;

                ICryptoTransform cTransform = rijndael.CreateEncryptor();
                byte[] toEncryptArray = Encoding.UTF8.GetBytes(encryptString);
                byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);

                return Convert.ToBase64String(resultArray);
       

            }
            catch
            {
                // Any exception, such as an invalid key size, turns into null, so callers must
                // check for null.
                return null;
            }
        }
        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="decryptString"></param>
        /// <returns></returns>
        public string DecodeAES(string decryptString, string decryptKey)
        {
            try
            {
                decryptKey = GetSubString(decryptKey, 32);
                decryptKey = decryptKey.PadRight(32, ' ');

                RijndaelManaged rijndael = new RijndaelManaged();
                // No Substring is needed here because GetSubString and PadRight already produce
                // exactly 32 characters.
                rijndael.Key = Encoding.UTF8.GetBytes(decryptKey);
                rijndael.IV = aesIV;

                ICryptoTransform cTransform = rijndael.CreateDecryptor();
                // Text that is not valid Base64 throws, and so does a wrong key when the padding
                // check fails; both end as null.
                byte[] toEncryptArray = Convert.FromBase64String(decryptString);
                byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);

                return Encoding.UTF8.GetString(resultArray);

            }
            catch
            {
                return null;
            }
        }
     
        /// <summary>
        /// 截取字符串
        /// </summary>
        /// <param name="str"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string GetSubString(string str, int length)
        {
            // Null or empty input gives "".
            if (str == null || str == "")
            {
                return "";
            }

            string rValue = str;
            int j = 0;
            int i = 0;
            // ASCII encoding yields one byte per char, so encodedBytes[i] lines up with character
            // i.
            byte[] encodedBytes = System.Text.Encoding.ASCII.GetBytes(str);

            if (length > 0)
            {
                for (i = 0; i < rValue.Length; i++)
                {
                    // A byte equal to 63 counts as two units, and any other byte counts as one.
                    if (encodedBytes[i] == 63)
                    {
                        j += 2;
                    }
                    else
                    {
                        j += 1;
                    }

                    // The loop stops at the first character that pushes the count past length, and
                    // i then points at that character, so it is cut off. For example, with length
                    // 32 and 40 one-unit characters, the count reaches 33 at i = 32 and 32
                    // characters are kept.
                    if (j > length)
                    {
                        break;
                    }
                }

                // If the loop finishes without breaking, i equals the string length and the whole
                // string is kept.
                rValue = rValue.Substring(0, i);
            }
            else
            {
                // A length of zero or less gives an empty string.
                rValue = string.Empty;
            }

            return rValue;
        }
    }
}
