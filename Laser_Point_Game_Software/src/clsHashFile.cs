/*
 * Wraps ClsEncrypt_DecryptFile with one fixed pass phrase, so activation strings are encrypted and
 * decrypted with the same key. Each call builds a fresh helper.
 */
using System.Data.OleDb;
using System.Diagnostics.Eventing.Reader;

using System.Security.Cryptography;

internal class clsHashFile
{

    public string EncryptActivationCode(string CompliteSerial)
    {

        ClsEncrypt_DecryptFile Cript = new ClsEncrypt_DecryptFile();

        return Cript.EncryptString(CompliteSerial, "PASSPHRASE_PLACEHOLDER");


    }

    public string DecryptActivationCode(string CompliteSerial)
    {

        ClsEncrypt_DecryptFile Cript = new ClsEncrypt_DecryptFile();
        return Cript.DecryptString(CompliteSerial, "PASSPHRASE_PLACEHOLDER");
    }


}
