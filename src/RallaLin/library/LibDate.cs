using System;
using System.Windows.Forms;

namespace RallaLin.library
{
    public static class LibDate
    {
        /// <summary>
        /// Whole months between the two dates, in either order. For example, 31 Jan to 28 Feb gives
        /// monthDiff 1, but 28 &lt; 31 makes the result 0; 15 Jan to 15 Mar gives 2.
        /// </summary>
        static public int GetMonthsBetween(DateTime from, DateTime to)
        {
            if (from > to) 
                return GetMonthsBetween(to, from);

            // Counts months as year*12 + month-1, so December to the following January differs by
            // 1.
            var monthDiff = Math.Abs((to.Year * 12 + (to.Month - 1)) - (from.Year * 12 + (from.Month - 1)));

            // AddMonths keeps the time of day, so a later clock time on the same day number also
            // removes one month.
            if (from.AddMonths(monthDiff) > to || to.Day < from.Day)
            {
                return monthDiff - 1;
            }
            else
            {
                return monthDiff;
            }
        }

        /// <summary>
        /// Age in whole years as French text: 0 gives "nourrisson", 1 gives "un an" and 2 to 199
        /// give "N ans". A negative age from a future birth date, and any age of 200 or more, give
        /// "".
        /// </summary>
        static public string ageEnClair(DateTime birthDate)
        {
            string age = "";
            int ans = DateTime.Now.Year - birthDate.Year;
            // One year less when this year's birthday, time of day included, is still after now.
            if (birthDate.AddYears(ans) > DateTime.Now) ans--;

            if (ans == 0)
            {
                age = "nourrisson";
            }
            else if (ans == 1)
            {
                age = "un an";
            }
            else if (ans > 1 && ans < 200)
            {
                age = ans.ToString() + " ans";
            }
            return age;
        }

        /// <summary>
        /// Steps back to the Monday of the week, so weeks run Monday to Sunday. A Monday comes back
        /// unchanged, and the time of day is kept.
        /// </summary>
        static public DateTime FirstDayOfWeekForDate(DateTime pdtValue)
        {
            while (pdtValue.DayOfWeek != DayOfWeek.Monday)
            {
                pdtValue = pdtValue.AddDays(-1);
            }
            return pdtValue;
        }
        /// <summary>
        /// Steps forward to the Sunday of the week; a Sunday comes back unchanged.
        /// </summary>
        static public DateTime LastDayOfWeekForDate(DateTime pdtValue)
        {
            while (pdtValue.DayOfWeek != DayOfWeek.Sunday)
            {
                pdtValue = pdtValue.AddDays(+1);
            }
            return pdtValue;
        }

        /// <summary>
        /// The time of day is dropped, giving midnight.
        /// </summary>
        static public DateTime FirstDayOfMonthForDate(DateTime pdtValue)
        {
            return new DateTime(pdtValue.Year, pdtValue.Month, 1);
        }

        /// <summary>
        /// The first of the next month minus one day, at midnight. For example, any February date
        /// in a leap year gives the 29th.
        /// </summary>
        static public DateTime LastDayOfMonthForDate(DateTime pdtValue)
        {
            DateTime temp = FirstDayOfMonthForDate(pdtValue);
            temp = temp.AddMonths(1);
            temp = temp.AddDays(-1);
            return temp;
        }
    }

    /// <summary>
    /// Calendar difference between two dates split into years, months, days and time parts, plus
    /// whole-day, whole-week and month totals.
    /// </summary>
    public struct DateTimeSpan
    {
        private readonly int years;
        private readonly int months;
        private readonly int days;
        private readonly int hours;
        private readonly int minutes;
        private readonly int seconds;
        private readonly int milliseconds;
        private int totalDays;
        private int totalWeeks;
        private int totalMonths;

        public DateTimeSpan(int years, int months, int days, int hours, int minutes, int seconds, int milliseconds)
        {
            this.years = years;
            this.months = months;
            this.days = days;
            this.hours = hours;
            this.minutes = minutes;
            this.seconds = seconds;
            this.milliseconds = milliseconds;
            this.totalDays = 0;
            this.totalWeeks = 0;
            this.totalMonths = 0;
        }

        public int Years { get { return years; } }
        public int Months { get { return months; } }
        public int Days { get { return days; } }
        public int Hours { get { return hours; } }
        public int Minutes { get { return minutes; } }
        public int Seconds { get { return seconds; } }
        public int Milliseconds { get { return milliseconds; } }

        public int TotalDays { get { return totalDays; } }
        public int TotalWeeks { get { return totalWeeks; } }
        public int TotalMonths { get { return totalMonths; } }

        enum Phase { Years, Months, Days, Done }

        /// <summary>
        /// The order of the arguments does not matter. Years are counted first, then months from
        /// the point reached, then days. So 31 Jan to 1 Mar of a non-leap year gives 1 month
        /// (ending on 28 Feb) and 1 day.
        /// </summary>
        public static DateTimeSpan CompareDates(DateTime date1, DateTime date2)
        {
            if (date2 < date1)
            {
                var sub = date1;
                date1 = date2;
                date2 = sub;
            }

            DateTime current = date1;
            int years = 0;
            int months = 0;
            int days = 0;

            Phase phase = Phase.Years;
            DateTimeSpan span = new DateTimeSpan();

            while (phase != Phase.Done)
            {
                switch (phase)
                {
                    case Phase.Years:
                        // Each trial adds years+1 to the unchanged base, so month-end clamping
                        // (from 29 Feb, for example) happens once instead of building up step by
                        // step.
                        if (current.AddYears(years + 1) > date2)
                        {
                            phase = Phase.Months;
                            current = current.AddYears(years);
                        }
                        else
                        {
                            years++;
                        }
                        break;
                    case Phase.Months:
                        if (current.AddMonths(months + 1) > date2)
                        {
                            phase = Phase.Days;
                            current = current.AddMonths(months);
                        }
                        else
                        {
                            months++;
                        }
                        break;
                    case Phase.Days:
                        if (current.AddDays(days + 1) > date2)
                        {
                            current = current.AddDays(days);
                            // The remainder here is under one day, so only its hours, minutes,
                            // seconds and milliseconds are kept.
                            var timespan = date2 - current;
                            span = new DateTimeSpan(years, months, days, timespan.Hours, timespan.Minutes, timespan.Seconds, timespan.Milliseconds);
                            phase = Phase.Done;
                        }
                        else
                        {
                            days++;
                        }
                        break;
                }
            }
            // The day and week totals come from the whole difference, truncated toward zero.
            // TotalMonths is years*12 + months, so 1 year 3 months gives 15.
            span.totalDays = (int)(date2 - date1).TotalDays;
            span.totalMonths = years * 12 + months;
            span.totalWeeks = (int)((date2 - date1).TotalDays / 7.0);
            return span;
        }
    }
}
