/*
 * Validates user input: a four-digit time, a date prefix in yyyy/MM/dd form, and whether an exact
 * yyyy/MM/dd date is a Sunday or a Japanese public holiday.
 */
using System;
using System.Globalization;
using PublicHoliday;

namespace PlanToDo
{
    /// <summary>
    /// 入力チェック
    /// </summary>
    public class InputCheck
    {
        /// <summary>
        /// 時刻チェック（マスク "99:99" のリテラルを除いた文字列。未入力の桁は空白で 0 とみなす）
        /// </summary>
        public bool timeCheck(string s)
        {
            if (s == null || s.Trim() == "") return false;
            // Blank digits become zeros, so " 930" turns into "0930", which is 9 hours 30 minutes.
            s = s.Replace(" ", "0");
            if (s.Length != 4) return false;
            foreach (char c in s)
            {
                if (c < '0' || c > '9') return false; //全角数字・その他の文字
            }
            int hh = Convert.ToInt32(s.Substring(0, 2));
            int mm = Convert.ToInt32(s.Substring(2, 2));
            // Hours may reach 24 only with zero minutes: "2400" passes, while "2430" fails because
            // 2430 exceeds 2400.
            return hh <= 24 && mm <= 59 && hh * 100 + mm <= 2400;
        }

        /// <summary>
        /// 先頭が yyyy/MM/dd の日付か
        /// </summary>
        public bool IsDate(string s)
        {
            DateTime d;
            // Only the first ten characters are parsed, so a date followed by other text still
            // counts as a date.
            return s != null && s.Length >= 10
                && DateTime.TryParseExact(s.Substring(0, 10), "yyyy/MM/dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
        }

        /// <summary>
        /// 日曜日または祝日
        /// </summary>
        public bool 休日(string s)
        {
            // The whole string must match exactly, so trailing text that IsDate tolerates makes
            // ParseExact throw a FormatException here.
            DateTime d = DateTime.ParseExact(s, "yyyy/MM/dd", CultureInfo.InvariantCulture);
            return d.DayOfWeek == DayOfWeek.Sunday || new JapanPublicHoliday().IsPublicHoliday(d);
        }
    }
}
