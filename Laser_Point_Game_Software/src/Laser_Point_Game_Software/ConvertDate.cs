/*
 * Converts between Gregorian DateTime values and Persian (Shamsi) dates written as "yyyy/MM/dd"
 * strings, using System.Globalization.PersianCalendar. ShamsiDate and AddYearToShamsiDate build
 * that format, and the parsing methods read it back by splitting on the separator. Each method
 * makes its own calendar instance, so the methods share no state and need no call order.
 * AddYearToShamsiDate and ShamsiToMiladi parse only a 10-character string; for any other length
 * they return an empty string or the current time.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Laser_Point_Game_Software
{
    class ConvertDate
    {
        /// <summary>
        /// Convert Sun Date To Shamsi Dates
        /// </summary>
        /// <param name="MDate"> Date.Now</param>
        /// <returns></returns>
        public string ShamsiDate(DateTime MDate)
        {
            string ShamsiDate = "";
            System.Globalization.PersianCalendar PC = new System.Globalization.PersianCalendar();
            int SYear, SMonth, SDay;
            SYear = PC.GetYear(MDate);
            SMonth = PC.GetMonth(MDate);
            SDay = PC.GetDayOfMonth(MDate);
            // Zero-padding keeps the result 10 characters long, the length the parsing methods
            // require. For example, year 1392, month 9, day 10 gives "1392/09/10".
            ShamsiDate = SYear.ToString("0000") + "/" + SMonth.ToString("00") + "/" + SDay.ToString("00");
            return ShamsiDate;
        }
        /// <summary>
        /// Convert  Date To Add Year Shamsi Dates
        /// </summary>
        /// <param name="SunDate">Shamsi Date MDate = "1392/09/10";</param>
        /// <param name="AddYearNumber">+5 or -5 year</param>
        /// <returns></returns>
        public string AddYearToShamsiDate(string SunDate, int AddYearNumber)
        {
            string SDate = "";             
     
            // The check looks only at length, so "1392/9/10" (9 characters) is not parsed and an
            // empty string is returned.
            if (SunDate.Length==10)                
            {
                string[] Dat = SunDate.Split('/');
                System.Globalization.PersianCalendar MD = new System.Globalization.PersianCalendar();
                DateTime PDate = MD.ToDateTime(int.Parse(Dat[0]), int.Parse(Dat[1]), int.Parse(Dat[2]), 0, 0, 0, 0);

                // The year shift is done on the Persian calendar itself, so "1392/09/10" with +5
                // becomes "1397/09/10" and with -5 becomes "1387/09/10".
                DateTime DT = MD.AddYears(PDate, AddYearNumber);

                int SYear, SMonth, SDay;
                SYear = MD.GetYear(DT);
                SMonth = MD.GetMonth(DT);
                SDay = MD.GetDayOfMonth(DT);
                SDate = SYear.ToString("0000") + "/" + SMonth.ToString("00") + "/" + SDay.ToString("00");

            }
            return SDate;
        }

        /// <summary>
        /// Convert Shamsi date to Sun Date
        /// </summary>
        /// <param name="SDate">Shamsi Date</param>
        /// <returns></returns>
        public DateTime ShamsiToMiladi(string SDate)
        {
            System.Globalization.PersianCalendar PC = new System.Globalization.PersianCalendar();            
            // This fallback keeps the current time of day, while a parsed date is always at
            // midnight.
            DateTime SunDate = DateTime.Now;

            if (SDate.Length==10)                
            {
                string[] Dat = SDate.Split('/');
                SunDate=PC.ToDateTime(int.Parse(Dat[0]), int.Parse(Dat[1]), int.Parse(Dat[2]), 0, 0, 0, 0);
                
            }

            return SunDate;
        }

        /// <summary>
        /// محاسبه تعداد روز بین دو تاریخ شمسی
        /// </summary>
        /// <param name="Date1"></param>
        /// <param name="Date2"></param>
        /// <param name="Seperator"></param>
        /// <returns></returns>
        public int ShamsiDateDiff(string Date1, string Date2, string Seperator = "/")
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            // Conversions.ToChar uses the first character of Seperator as the split character.
            string[] j0 = Date1.Split(Conversions.ToChar(Seperator));
            string[] j1 = Date2.Split(Conversions.ToChar(Seperator));
            DateTime dt1 = pc.ToDateTime(Conversions.ToInteger(j0[0]), Conversions.ToInteger(j0[1]), Conversions.ToInteger(j0[2]), 0, 0, 0, 0);
            DateTime dt2 = pc.ToDateTime(Conversions.ToInteger(j1[0]), Conversions.ToInteger(j1[1]), Conversions.ToInteger(j1[2]), 0, 0, 0, 0);
            // The DateDiff result is Date2 minus Date1 in days, so it is negative when Date2 is
            // earlier. For example, "1392/09/10" to "1392/09/12" gives 2. Both dates are at
            // midnight, so the count is a whole number of days, and the week arguments do not
            // change a Day interval.
            return System.Convert.ToInt32(DateAndTime.DateDiff(DateInterval.Day, dt1, dt2, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1));
        }
      
    }
}
