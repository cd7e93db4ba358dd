/*
 * Keeps activation state in two values under one key in the current user's registry. "Act" holds
 * the activation code as given, and "LL" holds an encrypted date. SetActivation validates a code
 * through clsActivationCodeV3 before storing it, and CheckActive re-validates the stored code
 * against "LL" and fills RemaindDay. The remaining methods clear or rewrite a single value.
 * CreateSubKey opens the key and creates it when it is absent, so a missing key does not stop any
 * method.
 */
using System;

using System.Security.Cryptography;


using System.Runtime;
using Microsoft.Win32;

using BC;
using Laser_Point_Game_Software;


internal class clsRegistry
{
    



    public bool CheckLastLogin()
    {
        bool statuse = false;
        ClsEncrypt_Decrypt2 Cript = new ClsEncrypt_Decrypt2();
        ConvertDate CDate = new ConvertDate();



        RegistryKey Reg = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Laser Tag");
        string Act = "";
        string LL = "";

        try
        {

            // A missing value makes GetValue return null and ToString throw. The catch leaves the
            // strings empty, and when "Act" is missing, "LL" is never read.
            Act = Reg.GetValue("Act").ToString();
            LL = Reg.GetValue("LL").ToString();
        }
        catch
        {

        }
        Reg.Close();

        ClsEncrypt_Decrypt2 ClsEncrypts = new ClsEncrypt_Decrypt2();

        clsActivationCodeV3 cActV3 = new clsActivationCodeV3();
        var deVals = cActV3.DeCodeSerial(Act);

        string SE = "";
        string ED = "";
        if (Act.Length > 0)
        {
            try
            {
                SE = deVals.Item3;
                ED = deVals.Item1;
            }
            catch
            {

            }
        }


        // There are three paths. When both values are present, the decrypted "LL" date is compared
        // with today. When there is no activation, today's date is encrypted into "LL" and true is
        // returned. When there is an activation but no "LL", "LL" is written from ED.
        if (LL != null && LL.Length > 0 && Act.Length > 0)
        {
            string DeCode = null;
            try
            {
                DeCode = Cript.DecryptSerial(LL);


                // Dates are compared as integers after the slashes are removed. A failed parse or
                // decrypt lands in the catch and returns false.
                int LastLoginDate = int.Parse(DeCode.Replace("/", ""));
                int TodayDate = int.Parse(CDate.ShamsiDate(DateTime.Now).Replace("/", ""));

                if (DeCode.Trim().Length >= 10 && TodayDate >= LastLoginDate)
                {


                    if (TodayDate >= int.Parse(ED.Replace("/", "")))
                    {
                        statuse = true;
                    }
                }

            }
            catch (Exception)
            {
                statuse = false;
            }
        }
        else
        {
            if (Act == null || Act.Length == 0)
            {
                ConvertDate CD = new ConvertDate();

                RegistryKey Reg2 = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Laser Tag");
                Reg2.SetValue("LL", ClsEncrypts.EncryptSerial(CD.ShamsiDate(DateTime.Now)));

                Reg2.Close();
                statuse = true;

            }
            else
            {
                RegistryKey Reg1 = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Laser Tag");
                Reg1.SetValue("LL", ClsEncrypts.EncryptSerial(ClsEncrypts.EncryptSerial(ED)));

                Reg1.Close();
            }
        }
        return statuse;
    }



    /// <summary>
    /// Only a code that clsActivationCodeV3.CheckActivationCode accepts for this Serial is stored.
    /// That check also fills SunStartDate, which is encrypted into "LL" here, so the check has to
    /// run before the write.
    /// </summary>
    public bool SetActivation(string ActivationCode, string Serial)
    {
        bool statuse = false;
        clsActivationCodeV3 cActV3 = new clsActivationCodeV3();

        if (cActV3.CheckActivationCode(ActivationCode, Serial))
        {
            ClsEncrypt_Decrypt2 ClsEncrypts = new ClsEncrypt_Decrypt2();
            RegistryKey ERP = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Laser Tag");

            ERP.SetValue("Act", ActivationCode);
            ERP.SetValue("LL", ClsEncrypts.EncryptSerial(cActV3.SunStartDate));

            ERP.Close();


            statuse = true;

        }
        else
        {
            statuse = false;
        }

        return statuse;
    }
    /// <summary>
    /// Set by CheckActive to the day count from ShamsiDateDiff when the check passes, or to "N/A"
    /// when the code is valid but the dates fail. Otherwise it is left unchanged.
    /// </summary>
    public string RemaindDay { get; set; }
    public bool CheckActive(string MUID)
    {
        bool statuse = false;
        clsActivationCodeV3 cActV3 = new clsActivationCodeV3();
        ClsEncrypt_Decrypt2 Cript = new ClsEncrypt_Decrypt2();
        ConvertDate cDate = new ConvertDate();

        RegistryKey ERP = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Laser Tag");

        string Actived = "";
        string LastLogin = "";
        try
        {
            Actived = ERP.GetValue("Act").ToString();
            LastLogin = ERP.GetValue("LL").ToString();
        }
        catch
        {


        }

        ERP.Close();
        // An empty or missing "Act" skips every check and returns false.
        if (Actived.Trim().Length > 0)
        {

            var ReCheck = cActV3.CheckActivationCode(Actived, MUID);

            if (ReCheck)
            {
                string DLL = Cript.DecryptSerial(LastLogin);

                int EndVal = int.Parse(cActV3.SunEndDate.Replace("/", ""));
                int TodayVal = int.Parse(cDate.ShamsiDate(DateTime.Now).Replace("/", ""));
                int DllVal = int.Parse(DLL.Replace("/", ""));
                // Passes when today is not after the code's end date and not before the stored
                // "LL" date, all read as integers without slashes. Parse errors here are not
                // caught and reach the caller.
                if (EndVal >= TodayVal & TodayVal >= DllVal)
                {
                    RemaindDay = cDate.ShamsiDateDiff(cDate.ShamsiDate(DateTime.Now), cActV3.SunEndDate, "/").ToString();
                    statuse = true;
                }
                else
                {
                    RemaindDay = "N/A";
                }

            }

        }

        return statuse;
    }

    /// <summary>
    /// With deleteKey the "Act" value is removed; otherwise it is set to an empty string.
    /// DeleteValue on a missing value throws, and the catch turns that into false.
    /// </summary>
    public bool DeleteActKeyValue(bool deleteKey = false)
    {

        try
        {
            RegistryKey ERP = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Laser Tag");
            if (deleteKey)
            {
                ERP.DeleteValue("Act");
            }
            else
            {
                ERP.SetValue("Act", "");
            }
            ERP.Close();
            return true;
        }
        catch
        {
            return false;
        }




    }

    public bool DeleteLastLoginKeyValue(bool deleteKey= false)
    {

        try
        {
            RegistryKey ERP = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Laser Tag");
            if (deleteKey)
            {
                ERP.DeleteValue("LL");
            }
            else
            {
                ERP.SetValue("LL", "");
            }
            ERP.Close();
            return true;
        }
        catch
        {
            return false;
        }




    }
    /// <summary>
    /// Overwrites "LL" with the given moment as an encrypted ShamsiDate string. Any exception
    /// returns false.
    /// </summary>
    public bool SetLastLoginDateInKey(DateTime LastLoginDate)
    {

        try
        {

            ConvertDate CDate = new ConvertDate();
            ClsEncrypt_Decrypt2 EncryptToKeyValue = new ClsEncrypt_Decrypt2();

            RegistryKey ERP = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Laser Tag");


            ERP.SetValue("LL", EncryptToKeyValue.EncryptSerial(CDate.ShamsiDate(LastLoginDate)));

            ERP.Close();


            return true;
        }
        catch
        {
            return false;
        }





    }
}
