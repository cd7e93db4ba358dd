/*
 * Packs a start date, a device serial and an end date into an activation code, and checks such
 * codes. ActivationCode encodes each date into nine characters with EncodeDate and places the
 * clsNewCode form of the serial between them. DeCodeSerial strips the dashes, decodes both
 * nine-character ends with DecodeDate and hands the middle back to clsNewCode. CheckActivationCode
 * accepts a code only when the serial matches, both date checksums hold and the end date is not
 * before today.
 */
using System;
using Microsoft.VisualBasic;

namespace BC
{
    class clsActivationCodeV3
    {

        /// <summary>
        /// Returns a check digit from 0 to 9 for a string of digits. Digit i is weighted 17 - i,
        /// the sum is taken mod 18, and remainders above 9 fold to 18 - r. For the code string
        /// 6667686970717273 the sum is 904, the remainder is 4, and the result is 4.
        /// </summary>
        private int CheckSum(string str)
        {
            int checkSum = 0;
            int checkSum2 = 0;
            int checkSum3 = 0;

            for (int i = 0; i <= str.Length - 1; i++)
            {
                checkSum = checkSum + (int.Parse(str.Substring(i, 1)) * (17 - i));
            }
            checkSum2 = checkSum / 18;
            checkSum3 = checkSum - (checkSum2 * 18);

            if (checkSum3 > 9)
            {
                return 18 - checkSum3;
            }
            else
            {
                return checkSum3;
            }

        }

        /// <summary>
        /// Each date digit becomes a code from 65 to 74 through Converts. Each of the eight code
        /// pairs, plus its position plus one, becomes a character, and the CheckSum digit is
        /// appended. The digits 12345678 give the codes 6667686970717273, and then CEGIKMOQ4.
        /// </summary>
        private string EncodeDate(string Value)
        {
            string Step1 = "";
            string Step2 = "";
            string Step3 = "";
            Value = Value.Replace("/", "");
            for (int i = 0; i <= Value.Length - 1; i++)
            {
                Step1 = Step1 + Converts(int.Parse(Value.Substring(i, 1))).ToString();
            }

            for (int i = 0; i <= 7; i++)
            {
                Step2 = Step2 + Strings.Chr(int.Parse(Step1.Substring(i * 2, 2)) + (i + 1)).ToString();
            }
            Step3 = Step2 + CheckSum(Step1).ToString();


            return Step3;

        }

        /// <summary>
        /// Reverses EncodeDate on nine characters. The last character is the expected check digit,
        /// or 0 if it is not a digit. Each other character's code, minus its position plus one,
        /// restores a code pair, and Converts turns the pair back into a digit. Returns true with
        /// the date as 4/2/2 digits joined by slashes only when the checksum matches, and otherwise
        /// (false, "").
        /// </summary>
        private Tuple<bool, string> DecodeDate(string Value)
        {
            string Step1 = "";
            string Step2 = "";
            int ExpectedCheckSum;
            try
            {
                ExpectedCheckSum = int.Parse(Value.Substring(Value.Length - 1, 1));
            }
            catch
            {
                ExpectedCheckSum = 0;
            }


            Value = Value.Substring(0, Value.Length - 1);
            for (int i = 0; i <= Value.Length - 1; i++)
            {
                Step1 = Step1 + (ConvertCharToAsciiCode(Value.Substring(i, 1)) - (i + 1)).ToString();
            }

            for (int i = 0; i <= 7; i++)
            {
                Step2 = Step2 + Converts(int.Parse(Step1.Substring(i * 2, 2))).ToString();
            }
            string Step3 = Step2.Substring(0, 4) + "/" + Step2.Substring(4, 2) + "/" + Step2.Substring(6, 2);

            if (CheckSum(Step1) == ExpectedCheckSum)
            {
                var ReturnValue = new Tuple<bool, string>(true, Step3);
                return ReturnValue;
            }
            else
            {
                var ReturnValue = new Tuple<bool, string>(false, "");
                return ReturnValue;
            }
        }

        private int ConvertCharToAsciiCode(string C)
        {
            char asATest = char.Parse(C);
            return asATest;
        }

        /// <summary>
        /// A two-way table between the digits 0 to 9 and the codes 65 to 74, shared by EncodeDate
        /// and DecodeDate. Any other input returns 65.
        /// </summary>
        private int Converts(int keyLength)
        {

            switch (keyLength)
            {
                case 0:
                    return (65);
                case 1:
                    return (66);
                case 2:
                    return (67);
                case 3:
                    return (68);
                case 4:
                    return (69);
                case 5:
                    return (70);
                case 6:
                    return (71);
                case 7:
                    return (72);
                case 8:
                    return (73);
                case 9:
                    return (74);
                case 65:
                    return (0);
                case 66:
                    return (1);
                case 67:
                    return (2);
                case 68:
                    return (3);
                case 69:
                    return (4);
                case 70:
                    return (5);
                case 71:
                    return (6);
                case 72:
                    return (7);
                case 73:
                    return (8);
                case 74:
                    return (9);
            }
            return (65);
        }

        /// <summary>
        /// With the dashes removed, the nine characters at each end are dates and the rest is the
        /// serial rebuilt by clsNewCode. Item4 is true only if both date checksums match. Any
        /// exception, such as input shorter than 18 characters, yields empty strings and false.
        /// </summary>
        public Tuple<string, string, string, bool> DeCodeSerial(string value)
        {
            try
            {
                string _value = value.Replace("-", "");
                Tuple<bool, string> FromDate = DecodeDate(_value.Substring(0, 9));
                Tuple<bool, string> ToDate = DecodeDate(_value.Substring(_value.Length - 9, 9));

                clsNewCode n = new clsNewCode();
                string Serial = n.CreateOrginalSerial(_value.Substring(9, _value.Length - 18), "-");
                bool IsTrue = true;
                if (FromDate.Item1 == false)
                    IsTrue = false;
                if (ToDate.Item1 == false)
                    IsTrue = false;

                var ReturnValue = new Tuple<string, string, string, bool>(FromDate.Item2, ToDate.Item2, Serial, IsTrue);

                return ReturnValue;
            }
            catch
            {
                var ReturnValue = new Tuple<string, string, string, bool>("", "", "", false);

                return ReturnValue;
            }
        }

        /// <summary>
        /// The joined string is passed to clsNewCode.ChangeSeprate with 6 and "-". DeCodeSerial
        /// removes every dash, so this grouping does not affect decoding.
        /// </summary>
        public string ActivationCode(string StartDate, string EndDate, string DeviceSerial)
        {
            string StartEncode = EncodeDate(StartDate);
            string EndEncode = EncodeDate(EndDate);

            clsNewCode n = new clsNewCode();

            return n.ChangeSeprate(StartEncode + "-" + n.CreateSerialCode(DeviceSerial) + "-" + EndEncode, 6, "-");
        }

        /// <summary>
        /// Set on each CheckActivationCode call to the decoded from-date, or left empty when
        /// decoding failed.
        /// </summary>
        public string SunStartDate { get; set; }

        public string SunEndDate { get; set; }


        /// <summary>
        /// A failed decode gives an empty serial, which the 35-character test rejects. The end date
        /// and today's ShamsiDate are compared as integers with the slashes removed, so 12340506
        /// stays valid until today passes it. A failed date checksum overrides every other result.
        /// </summary>
        public bool CheckActivationCode(string ActivationSerial, string Serial)
        {
            Tuple<string, string, string, bool> DeCode;
            bool Result = false;
            string DevSerial = null;
            string FromDate = null;
            string ToDate = null;
            try
            {
                DeCode = DeCodeSerial(ActivationSerial);
                DevSerial = DeCode.Item3;
                FromDate = DeCode.Item1;
                ToDate = DeCode.Item2;
                SunStartDate = DeCode.Item1;
                SunEndDate = DeCode.Item2;
            }
            catch
            {
                DeCode = new Tuple<string, string, string, bool>("", "", "", false);
            }



            if (DevSerial == null)
            {
                Result = false;
            }
            else if (DevSerial != null & DevSerial.Length == 35)
            {
                Laser_Point_Game_Software.ConvertDate cDate = new Laser_Point_Game_Software.ConvertDate();
                string nowDate = cDate.ShamsiDate(System.DateTime.Now);
                int intToDate = int.Parse(ToDate.Replace("/", ""));
                int intnowDate = int.Parse(nowDate.Replace("/", ""));
                if (DevSerial == Serial & intToDate >= intnowDate)
                {
                    Result = true;
                }
                else
                {
                    Result = false;
                }
            }
            else
            {
                Result = false;
            }

            if (DeCode.Item4 == false)
                Result = false;

            return Result;//
        }





    }
}
