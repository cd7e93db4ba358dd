/*
 * Encrypts and decrypts strings with a Rijndael cipher in CBC mode. The pass phrase becomes a
 * 256-bit key through PasswordDeriveBytes with no salt, and the initialization vector comes from a
 * constant. EncryptString returns Base64 text, and DecryptString turns that Base64 text back into
 * the plain string. The two round-trip only when they are given the same pass phrase, and no state
 * is kept between calls.
 */
using System;
using System.Linq;
using System.Text;

using System.IO;

using System.Data.OleDb;
using System.Data;
using System.Diagnostics.Eventing.Reader;

using System.Security.Cryptography;

internal class ClsEncrypt_DecryptFile
{

    public string EncryptString(string plainText, string passPhrase)
    {

        byte[] initVectorBytes = System.Text.Encoding.UTF8.GetBytes(initVector);
        byte[] plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
        PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, null);
        // keysize is in bits, so 256 / 8 asks for 32 key bytes, which selects Rijndael's 256-bit
        // key. The block size stays at the class default of 128 bits, which needs a 16-byte IV.
        byte[] keyBytes = password.GetBytes(keysize / 8);
        RijndaelManaged symmetricKey = new RijndaelManaged();
        symmetricKey.Mode = CipherMode.CBC;
        ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);
        System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
        CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);
        cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
        // FlushFinalBlock writes the padded last block. Reading memoryStream before this would
        // leave the tail of the ciphertext out.
        cryptoStream.FlushFinalBlock();
        byte[] cipherTextBytes = memoryStream.ToArray();
        memoryStream.Close();
        cryptoStream.Close();
        return Convert.ToBase64String(cipherTextBytes);
    }

    public string DecryptString(string cipherText, string passPhrase)
    {



        byte[] initVectorBytes = System.Text.Encoding.ASCII.GetBytes(initVector);
        byte[] cipherTextBytes = Convert.FromBase64String(cipherText);



        PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, null);
        byte[] keyBytes = password.GetBytes(keysize / 8);
        RijndaelManaged symmetricKey = new RijndaelManaged();
        symmetricKey.Mode = CipherMode.CBC;
        ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);
        System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(cipherTextBytes);
        CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);
        // Ciphertext is never shorter than its plaintext, so a buffer as long as the ciphertext
        // can hold the result. decryptedByteCount then limits the decoded text to the bytes
        // actually returned.
        byte[] plainTextBytes = new byte[cipherTextBytes.Length];
        int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
        memoryStream.Close();
        cryptoStream.Close();
        return System.Text.Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);

    }

    /// <summary>
    /// This string is encoded to bytes and used as the IV, so it must yield 16 bytes to match the
    /// 128-bit block size.
    /// </summary>
    private const string initVector = "IV_PLACEHOLDER16";

    private const int keysize = 256;


}
