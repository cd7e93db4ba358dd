/*
 * Packs a start date, an end date and a device serial into an activation code, and unpacks it
 * again. CreateActiveCode splits each slash-free date into digit groups and packs pairs of small
 * numbers into one integer with ComplexInt. It then joins the five-digit decimal fields around the
 * serial, and CreateSerialCode rewrites each field as four hex digits regrouped into blocks of
 * five. DeCodeActivationCode reverses this through CreateOrginalSerial and GetStart_End_Date.
 * CheckActivationCode runs the decode, keeps the decoded dates in SunStartDate and SunEndDate, and
 * checks the serial and the end date against today.
 */
using System;

using System.Security.Cryptography;


using System.Runtime;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Globalization;
using System.Security.Principal;



using System.Dynamic;

using System.Runtime.InteropServices.ComTypes;

using System.Data.Common;
using System.CodeDom.Compiler;
using System.Reflection.Emit;
using System.Runtime.Remoting.Messaging;

using System.Drawing.Design;
using BC;
using Laser_Point_Game_Software;
using System.Runtime.CompilerServices;


using System.Drawing.Text;


using Telerik.WinControls.UI;
internal class clsNewCode
{
    /// <summary>
    /// Removes every Separat, then rejoins the characters in chunks of SeparatCount, always using
    /// "-" between chunks; the last chunk may be shorter. Example: "ABCD-EF12-3" with 5 and "-"
    /// gives "ABCDEF123", then "ABCDE-F123". An empty input returns null.
    /// </summary>
    public string ChangeSeprate(string str, int SeparatCount, string Separat)
    {
        string strValue = str.Replace(Separat, "");

        string strBack = null;
        for (int i = 0; i < strValue.Length; i = i + SeparatCount)
        {

            if ((i + SeparatCount) <= strValue.Length)
            {

                if (strBack != null)
                {
                    strBack = strBack + "-" + strValue.Substring(i, SeparatCount);
                }
                else
                {
                    strBack = strValue.Substring(i, SeparatCount);
                }
            }
            else
            {
                if (strBack != null)
                {
                    strBack = strBack + "-" + strValue.Substring(i, strValue.Length - i);

                }
                else
                {

                    strBack = strValue.Substring(i, strValue.Length - i);
                }
            }

        }

        return strBack;
    }

    /// <summary>
    /// Splits a three-digit group into two byte-sized numbers for ComplexInt. Above 255 it takes
    /// the first digit and the last two, so "678" gives 6 and 78. Otherwise it takes the whole
    /// value and 0.
    /// </summary>
    Tuple<int, int> GetInt(string InsertInt)
    {

        int v1 = 0;
        int v2 = 0;
        if (int.Parse(InsertInt) > 255)
        {
            v1 = int.Parse(InsertInt.Substring(0, 1));
            v2 = int.Parse(InsertInt.Substring(1, 2));
        }
        else
        {
            v1 = int.Parse(InsertInt);
            v2 = 0;
        }

        Tuple<int, int> value = new Tuple<int, int>(v1, v2);

        return value;
    }

    /// <summary>
    /// Left-pads Value with zeros up to Count characters. A longer Value comes back unchanged
    /// because the loop runs zero times.
    /// </summary>
    private string FormatString(string Value, int Count)
    {
        int V1 = Count - Value.Length;

        string StrFormat = "";

        for (int i = 0; i < V1; i++)
        {
            StrFormat += "0";
        }



        StrFormat += Value;

        return StrFormat;

    }

    private string ComplexInt(int int1, int int2)
    {

        // int1 goes into the bits above the low byte and int2 is ORed into the low byte, so int2
        // must stay below 256 to keep the two apart. Example: 123 and 45 give 31533.
        int Value = int1 << 8;

        Value = Value | int2;

        return Value.ToString("00000");

    }

    private Tuple<int, int> DeComplexInt(int intvalue)
    {

        int Value = intvalue;
        // Reverses ComplexInt: 31533 gives 123 and 45.
        int StrValue = Value >> 8;
        int EndValue = Value & 255;
        Tuple<int, int> intback = new Tuple<int, int>(StrValue, EndValue);

        return intback;

    }

    private int DeHex(string HexValue)
    {
        // Parses plain hex with no prefix, so "7B2D" gives 31533.
        int Value = int.Parse(HexValue, System.Globalization.NumberStyles.HexNumber);

        return Value;
    }

    /// <summary>
    /// Each "-"-separated field must be a decimal integer. It becomes upper-case hex padded to four
    /// digits (31533 becomes "7B2D"), and the joined hex is then regrouped into blocks of five
    /// characters. A field above 65535 gives more than four hex digits, which shifts the later
    /// split into fours.
    /// </summary>
    public string CreateSerialCode(string Serial)
    {
        string SerialHex = null;

        string[] separatingStrings = { "-" };



        string[] words = Serial.Split(separatingStrings, StringSplitOptions.None);


        foreach (string S1 in words)
        {
            if (SerialHex != null)
            {
                SerialHex = SerialHex + "-" + FormatString(int.Parse(S1).ToString("X"), 4);
            }
            else
            {

                SerialHex = FormatString(int.Parse(S1).ToString("X"), 4);
            }
        }

        return ChangeSeprate(SerialHex, 5, "-");

    }



    /// <summary>
    /// After slashes are removed, each date needs at least eight digits. The first three, next two
    /// and next three digits are cut out, so "12345678" gives 123, 45 and "678".
    /// </summary>
    public string CreateActiveCode(string StartDate, string EndDate, string DeviceSerial)
    {
        StartDate = StartDate.Replace("/", "");

        string SD_1 = StartDate.Substring(0, 3);

        string SD_2 = StartDate.Substring(3, 2);

        string SD_3 = StartDate.Substring(5, 3);

        EndDate = EndDate.Replace("/", "");

        string ED_1 = EndDate.Substring(0, 3);

        string ED_2 = EndDate.Substring(3, 2);

        string ED_3 = EndDate.Substring(5, 3);



        string Value1 = ComplexInt(int.Parse(SD_1), int.Parse(SD_2));

        // The third group goes through GetInt, so "678" becomes 6 and 78 and packs to 1614.
        Tuple<int, int> V = GetInt(SD_3);

        string Value2 = ComplexInt(V.Item1, V.Item2);

        string Value3 = ComplexInt(int.Parse(ED_1), int.Parse(ED_2));

        Tuple<int, int> V2 = GetInt(ED_3);

        string Value4 = ComplexInt(V2.Item1, V2.Item2);


        // The serial sits between the two start fields and the two end fields. Decoding relies on
        // this order, reading the first two and last two fields as dates and everything between
        // them as the serial.
        string OriginalSerial = int.Parse(Value1).ToString("00000") + "-" + int.Parse(Value2).ToString("00000") + "-" + DeviceSerial + "-" + int.Parse(Value3).ToString("00000") + "-" + int.Parse(Value4).ToString("00000");

        return CreateSerialCode(OriginalSerial);
    }

    /// <summary>
    /// Undoes CreateSerialCode's regrouping: it cuts the hex back into four-character groups, then
    /// parses each group as hex and writes it as five decimal digits, so "7B2D" becomes "31533".
    /// </summary>
    public string CreateOrginalSerial(string Value, string Separat)
    {
        string ValueHex = ChangeSeprate(Value, 4, Separat);



        string[] separatingStrings = { Separat };



        string[] words = ValueHex.Split(separatingStrings, StringSplitOptions.None);
        string OriginalSerial = null;

        foreach (string S1 in words)
        {
            if (OriginalSerial != null)
            {
                OriginalSerial = OriginalSerial + Separat + DeHex(S1).ToString("00000");
            }
            else
            {

                OriginalSerial = DeHex(S1).ToString("00000");
            }
        }

        return OriginalSerial;

    }



    /// <summary>
    /// Unpacks the first two fields into start digits and the last two into end digits, then puts
    /// slashes after the fourth and sixth characters. Any exception, such as a non-numeric field or
    /// a result too short for the Substring calls, returns a fixed fallback pair instead.
    /// </summary>
    private Tuple<string, string> GetStart_End_Date(string Value, string Separat)
    {
        string[] separatingStrings = { Separat };



        string[] words = Value.Split(separatingStrings, StringSplitOptions.None);

        try
        {

            Tuple<int, int> DS1 = DeComplexInt(int.Parse(words[0]));
            Tuple<int, int> DS2 = DeComplexInt(int.Parse(words[1]));

            string SDates = DS1.Item1.ToString() + DS1.Item2.ToString();
            if (DS2.Item2 > 0 & DS2.Item1 < 99)
            {
                SDates = SDates + DS2.Item1.ToString() + DS2.Item2.ToString("00");
            }
            if (DS2.Item2 == 0 & DS2.Item1 > 99)
            {
                SDates = SDates + DS2.Item1.ToString();
            }
            else
            {
                SDates = SDates + DS2.Item2.ToString() + DS2.Item1.ToString("00");

            }


            Tuple<int, int> DE1 = DeComplexInt(int.Parse(words[words.Length - 2]));
            Tuple<int, int> DE2 = DeComplexInt(int.Parse(words[words.Length - 1]));

            string EDates = DE1.Item1.ToString() + DE1.Item2.ToString();
            if (DE2.Item2 > 0 & DE2.Item1 < 99)
            {

                EDates = EDates + DE2.Item1.ToString() + DE2.Item2.ToString("00");

            }
            if (DE2.Item2 == 0 & DE2.Item1 > 99)
            {
                EDates = EDates + DE2.Item1.ToString();
            }
            else
            {
                EDates = EDates + DE2.Item2.ToString() + DE2.Item1.ToString("00");

            }



            SDates = SDates.Substring(0, 4) + "/" + SDates.Substring(4, 2) + "/" + SDates.Substring(6, 2);
            EDates = EDates.Substring(0, 4) + "/" + EDates.Substring(4, 2) + "/" + EDates.Substring(6, 2);

            Tuple<string, string> DeCodes = new Tuple<string, string>(SDates.ToString(), EDates.ToString());
            return DeCodes;
        }
        catch
        {

            Tuple<string, string> DeCodes = new Tuple<string, string>("1395/01/01", "1395/01/01");
            return DeCodes;
        }
    }


    /// <summary>
    /// Returns an anonymous object, so callers read DeviceSerial, StartDate and EndDate through
    /// dynamic binding. A misspelled member fails only at run time.
    /// </summary>
    public dynamic DeCodeActivationCode(string Value, string Separat)
    {
        string oSerial = CreateOrginalSerial(Value, Separat);

        var sDate = GetStart_End_Date(oSerial, Separat);

        string[] separatingStrings = { Separat };



        string[] words = oSerial.Split(separatingStrings, StringSplitOptions.None);

        string DSerial = null;
        // Fields 2 through Length-3 form the device serial, rejoined with Separat. With fewer than
        // five fields the loop never runs and DSerial stays null.
        for (int i = 2; i < words.Length - 2; i++)
        {
            if (DSerial != null)
            {
                DSerial = DSerial + Separat + words[i];
            }
            else
            {
                DSerial = words[i];
            }
        }



        return new
        {
            DeviceSerial = DSerial,
            StartDate = sDate.Item1,
            EndDate = sDate.Item2

        };
    }
    /// <summary>
    /// Filled by CheckActivationCode from the last code it decoded, and only when decoding does not
    /// throw.
    /// </summary>
    public string SunStartDate { get; set; }
    public string SunEndDate { get; set; }

    /// <summary>
    /// Any exception while decoding is swallowed and leaves Value1 null, which returns false. A
    /// code passes only if its decoded serial is 35 characters long and equals Serial, and its end
    /// date, read as a plain integer once slashes are removed, is not below today's ShamsiDate read
    /// the same way.
    /// </summary>
    public bool CheckActivationCode(string ActivationSerial, string Serial)
    {
        bool statuse = false;
        string Value1 = null;
        string Value2 = null;
        string Value3 = null;

        try
        {
            var deval = DeCodeActivationCode(ActivationSerial, "-");


            Value1 = deval.DeviceSerial;
            Value2 = deval.StartDate;

            Value3 = deval.EndDate;
            SunStartDate = deval.StartDate;
            SunEndDate = deval.EndDate;


        }
        catch
        {

        }

        if (Value1 == null)
        {
            statuse = false;
        }
        else if (Value1 != null)
        {


            // 35 characters fits six five-digit fields joined by five "-" separators (6 × 5 + 5).
            if (Value1.Length == 35)
            {

                ConvertDate cDate = new ConvertDate();
                string TodayDate = cDate.ShamsiDate(DateTime.Now);



                int EndDate = int.Parse(Value3.Replace("/", ""));
                int TodayDate2 = int.Parse(TodayDate.Replace("/", ""));



                if (Value1 == Serial & EndDate >= TodayDate2)
                {
                    statuse = true;
                }
                else
                {
                    statuse = false;
                }
            }
            else
            {

                statuse = false;

            }
        }
        return statuse;
    }

}
