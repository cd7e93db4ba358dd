/*
 * Turns a serial string into Base64 ciphertext and back, in three layers. EncryptSerial applies
 * XORCoding.XOREncrypt with key 13, hex-encodes the result one character at a time with Encrypt,
 * and encrypts that text with EncryptString using a fixed pass phrase. DecryptSerial runs
 * DecryptString, Decrypt and XORCoding.XORDecrypt in the reverse order. Each hex helper and each
 * cipher helper must stay paired with its partner, because each decoder assumes exactly the format
 * its encoder writes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Laser_Point_Game_Software
{
    class ClsEncrypt_Decrypt2
    {
        /// <summary>
        /// Its bytes become the CBC initialization vector, which must be 16 bytes long for
        /// RijndaelManaged's default 128-bit block.
        /// </summary>
        private const string initVector = "PLACEHOLDER_IV16";
        //// This constant is used to determine the keysize of the encryption algorithm
        private const int keysize = 256;
        //encrypt
        private string Encrypt(string str)
        {
            // Writes each character's code as uppercase hex. CR and LF are written as 0D and 0A,
            // because Hex would give them a single digit and break the two-digit pairs Decrypt
            // reads. For example, "Az" becomes 417A.
            string Encrypt2 = "";
            System.Text.UnicodeEncoding enc = new System.Text.UnicodeEncoding();
            byte[] inputbuffer;
            inputbuffer = enc.GetBytes(str);
            int len_str = str.Length;
            for (int i = 1; i <= len_str; i++)
            {
                if ((Microsoft.VisualBasic.Strings.Asc(Microsoft.VisualBasic.Strings.Mid(str, i, 1)) == 13))
                {
                    Encrypt2 = Encrypt2 + "0D";
                }
                else if ((Microsoft.VisualBasic.Strings.Asc(Microsoft.VisualBasic.Strings.Mid(str, i, 1)) == 10))
                {
                    Encrypt2 = Encrypt2 + "0A";
                }

                else
                {
                    Encrypt2 = Encrypt2 + Microsoft.VisualBasic.Conversion.Hex(Microsoft.VisualBasic.Strings.Asc(Microsoft.VisualBasic.Strings.Mid(str, i, 1)));
                }
            }
            return Encrypt2;
        }

        //decrypt
        private string Decrypt(string StrEncrypting)
        {
            // Reads the input two hex digits at a time and turns each pair back into a character,
            // so 417A gives "Az". Any parse failure returns an empty string instead of throwing.
            string NewString = "";
            try
            {
                int str_len = StrEncrypting.Length;
                for (int i = 1; i <= str_len; i+= 2)
                {
                    NewString = NewString + Microsoft.VisualBasic.Strings.Chr(Convert.ToInt32(Microsoft.VisualBasic.Strings.Mid(StrEncrypting, i, 2), 16)).ToString();

                }
            }
            catch (Exception ex)
            {
                NewString = "";
            }
            return NewString;
        }
        /// <summary>
        /// Derives a 32-byte key (keysize 256 / 8) from the pass phrase with PasswordDeriveBytes
        /// and no salt. It then encrypts the UTF-8 bytes in CBC mode with the fixed IV and returns
        /// the ciphertext as Base64. FlushFinalBlock must run before ToArray, or the padded final
        /// block would be missing from the output.
        /// </summary>
        private string EncryptString(string plainText, string passPhrase)
        {
            byte[] initVectorBytes = System.Text.Encoding.UTF8.GetBytes(initVector);
            byte[] plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            System.Security.Cryptography.PasswordDeriveBytes password = new System.Security.Cryptography.PasswordDeriveBytes(passPhrase, null);
            byte[] keyBytes = password.GetBytes(keysize / 8);
            System.Security.Cryptography.RijndaelManaged symmetricKey = new System.Security.Cryptography.RijndaelManaged();
            symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;
            System.Security.Cryptography.ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, encryptor, System.Security.Cryptography.CryptoStreamMode.Write);
            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
            cryptoStream.FlushFinalBlock();
            byte[] cipherTextBytes = memoryStream.ToArray();
            memoryStream.Close();
            cryptoStream.Close();
            return Convert.ToBase64String(cipherTextBytes);
        }

        /// <summary>
        /// Decrypt a crypted string stream.
        /// </summary>
        /// <param name="cipherText"> This is the string to be decrypted stream</param>
        /// <param name="passPhrase">This is the password to be used for decryption</param>
        /// <returns>Returns a decrypted string stream</returns>
        private string DecryptString(string cipherText, string passPhrase)
        {
            // The key derivation and the IV repeat those in EncryptString, so the same pass phrase
            // reproduces the same key.
            byte[] initVectorBytes = System.Text.Encoding.ASCII.GetBytes(initVector);
            byte[] cipherTextBytes = Convert.FromBase64String(cipherText);
            System.Security.Cryptography.PasswordDeriveBytes password = new System.Security.Cryptography.PasswordDeriveBytes(passPhrase, null);
            byte[] keyBytes = password.GetBytes(keysize / 8);
            System.Security.Cryptography.RijndaelManaged symmetricKey = new System.Security.Cryptography.RijndaelManaged();
            symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;
            System.Security.Cryptography.ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(cipherTextBytes);
            System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, decryptor, System.Security.Cryptography.CryptoStreamMode.Read);
            // The plaintext is never longer than the padded ciphertext, so this buffer is large
            // enough. Only decryptedByteCount bytes are decoded.
            byte[] plainTextBytes = new byte[cipherTextBytes.Length];
            int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
            memoryStream.Close();
            cryptoStream.Close();
            return System.Text.Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
        }

        /// <summary>
        /// Encrypt a string using dual encryption method. Return a encrypted cipher Text
        /// </summary>
        /// <param name="SerialString">This is the string stream to be encrypted</param>
        /// <returns>This method encrypts a string stream using RijndaelManaged encryptor and a simple Encryptor string</returns>
        public string EncryptSerial(string SerialString)
        {
            XORCoding xor = new XORCoding();
            string xored = xor.XOREncrypt(SerialString, 13);
            string encrypted = EncryptString(Encrypt(xored), "PASSPHRASE_PLACEHOLDER");
            return encrypted;
        }

        /// <summary>
        /// Decrypt a crypted string
        /// </summary>
        /// <param name="SerialString"> This is the string stream to be decrypted</param>
        /// <returns>This method decrypts a string stream using RijndaelManaged decryptor and a simple Encryptor string.</returns>
        public string DecryptSerial(string SerialString)
        {
            // A Base64 or padding error from DecryptString is not caught here and reaches the
            // caller. A bad hex layer only yields an empty string for XORDecrypt.
            XORCoding xor = new XORCoding();
            string decrypted = Decrypt(DecryptString(SerialString, "PASSPHRASE_PLACEHOLDER"));
            string xored = xor.XORDecrypt(decrypted);
            return xored;
        }
    }
}
