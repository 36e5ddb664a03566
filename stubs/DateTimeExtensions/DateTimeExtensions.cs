// Stand-in for the DateTimeExtensions package (not served): only IsHoliday and WorkingDayCultureInfo,
// with the public holidays of Denmark (da-DK) computed for the date's year.
using System;
using System.Collections.Generic;
using DateTimeExtensions.WorkingDays;

namespace DateTimeExtensions
{
    public static class DateTimeExtensions
    {
        /// <summary>True when the date is a public holiday of the culture (only da-DK is known).</summary>
        public static bool IsHoliday(this DateTime day, WorkingDayCultureInfo culture)
        {
            if (culture.Name != "da-DK")
                throw new NotSupportedException("No holidays known for " + culture.Name);
            return DanishHolidays(day.Year).Contains(day.Date);
        }

        private static HashSet<DateTime> DanishHolidays(int year)
        {
            DateTime easter = EasterSunday(year);
            HashSet<DateTime> holidays = new HashSet<DateTime>
            {
                new DateTime(year, 1, 1),   // Nytårsdag
                easter.AddDays(-3),         // Skærtorsdag
                easter.AddDays(-2),         // Langfredag
                easter,                     // Påskedag
                easter.AddDays(1),          // 2. påskedag
                easter.AddDays(39),         // Kristi himmelfartsdag
                easter.AddDays(49),         // Pinsedag
                easter.AddDays(50),         // 2. pinsedag
                new DateTime(year, 12, 25), // Juledag
                new DateTime(year, 12, 26), // 2. juledag
            };
            if (year < 2024)
                holidays.Add(easter.AddDays(26)); // Store bededag, abolished from 2024
            return holidays;
        }

        /// <summary>Easter Sunday of the Gregorian calendar (anonymous Gregorian algorithm).</summary>
        private static DateTime EasterSunday(int year)
        {
            int a = year % 19, b = year / 100, c = year % 100;
            int d = b / 4, e = b % 4, f = (b + 8) / 25, g = (b - f + 1) / 3;
            int h = (19 * a + b - d - g + 15) % 30;
            int i = c / 4, k = c % 4;
            int l = (32 + 2 * e + 2 * i - h - k) % 7;
            int m = (a + 11 * h + 22 * l) / 451;
            int month = (h + l - 7 * m + 114) / 31;
            int dayOfMonth = (h + l - 7 * m + 114) % 31 + 1;
            return new DateTime(year, month, dayOfMonth);
        }
    }
}

namespace DateTimeExtensions.WorkingDays
{
    public class WorkingDayCultureInfo
    {
        public WorkingDayCultureInfo(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
