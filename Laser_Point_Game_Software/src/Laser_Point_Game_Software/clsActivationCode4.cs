/*
 * Issues and verifies activation codes. A code is a start date, a 35-character device ID and an
 * end date joined with dashes, then encrypted with ClsEncrypt_Decrypt2. CheckActivationCode
 * decrypts a code and splits it on dashes. It accepts the code when the six middle groups equal
 * the given serial and the end date is not before today, and it leaves the decoded dates in
 * StartDate and EndDate.
 */
using System;
using System.Windows.Forms;

namespace Laser_Point_Game_Software
{
    class clsActivationCode4
    {

        public string StartDate = "";
        public string EndDate = "";

        public string CreateActivationCode(string DeviceID, DateTime StartDate, DateTime EndDate)
        {
            string Result = "";
            string SD = "";
            string ED = "";
            // An ID of any other length returns an empty string with no message. Each
            // dash-separated group must have at least five characters, for example six groups of
            // five joined by five dashes.
            if (DeviceID.Length == 35)
            {
                string[] C = DeviceID.Split(new string[] { "-" }, StringSplitOptions.None);
                bool Errors = false;
                foreach (string item in C)
                {
                    if (item.Trim() == null || item.Trim() == "" || item.Length < 5)
                        Errors = true;
                }

                if (Errors)
                {
                    MessageBox.Show("Serial is incorrect.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return Result;

                }

                ConvertDate CD = new ConvertDate();
                SD = CD.ShamsiDate(StartDate);
                ED = CD.ShamsiDate(EndDate);
                // Both dates from ShamsiDate must be 10 characters, so that CheckActivationCode
                // later finds them as the first and last of eight dash-separated parts.
                if (SD.Length == 10 && ED.Length == 10)
                    Result = EncryptActivationCode(SD + "-" + DeviceID + "-" + ED);
                else
                    MessageBox.Show("Today or Deadlines is incorrect.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return Result;


        }


        private string EncryptActivationCode(string CompliteSerial)
        {
            ClsEncrypt_Decrypt2 ED = new ClsEncrypt_Decrypt2();

            return ED.EncryptSerial(CompliteSerial);

        }
        private string DecryptActivationCode(string CompliteSerial)
        {
            ClsEncrypt_Decrypt2 ED = new ClsEncrypt_Decrypt2();

            return ED.DecryptSerial(CompliteSerial);

        }

        public bool CheckActivationCode(string ActivationCode, string modemSerial)
        {
            bool Result = false;
            string En = DecryptActivationCode(ActivationCode);
            if (En == null)
            {
                Result = false;
            }
            else
            {
                string[] C = En.Split(new string[] { "-" }, StringSplitOptions.None);


                // The eight parts are one date, six serial groups and another date; any other
                // count rejects the code.
                if (C.Length == 8)
                {
                    ConvertDate CD = new ConvertDate();
                    StartDate = C[0];
                    string nowDate = CD.ShamsiDate(System.DateTime.Now);
                    EndDate = C[7];
                    string DevSerial = C[1] + "-" + C[2] + "-" + C[3] + "-" + C[4] + "-" + C[5] + "-" + C[6];

                    // With the slashes removed, the dates compare as integers; for example,
                    // 12340506 >= 12340505 passes.
                    int intEndDate = int.Parse(EndDate.Replace("/", ""));
                    int intnowDate = int.Parse(nowDate.Replace("/", ""));
                    if (DevSerial == modemSerial & intEndDate >= intnowDate)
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


            }


            return Result;//
        }








    }


}
