// Stand-in for Windows' Task Scheduler library (see TaskService.cs): the triggers the wizard sets,
// and when each fires next. Enum members and values are the real library's.
using System;
using System.Linq;

namespace Microsoft.Win32.TaskScheduler
{
    [Flags]
    public enum DaysOfTheWeek : short
    {
        Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64, AllDays = 127,
    }

    [Flags]
    public enum MonthsOfTheYear : short
    {
        January = 1, February = 2, March = 4, April = 8, May = 16, June = 32, July = 64, August = 128,
        September = 256, October = 512, November = 1024, December = 2048, AllMonths = 4095,
    }

    [Flags]
    public enum WhichWeek : short
    {
        FirstWeek = 1, SecondWeek = 2, ThirdWeek = 4, FourthWeek = 8, LastWeek = 16, AllWeeks = 31,
    }

    public abstract class Trigger
    {
        public DateTime StartBoundary { get; set; }

        /// <summary>Whether the trigger fires on this day, at the start boundary's time of day.</summary>
        internal abstract bool FiresOn(DateTime day);

        /// <summary>Days in one repeat of the pattern beyond the calendar's own.</summary>
        internal virtual int Period => 0;

        /// <summary>
        /// Tries each day from the later of the start day and today, over five years and one whole
        /// period, and gives the first firing after now; DateTime.MinValue when there is none.
        /// </summary>
        internal DateTime NextRun(DateTime now)
        {
            DateTime day = StartBoundary.Date > now.Date ? StartBoundary.Date : now.Date;
            for (int i = 0; i < 5 * 366 + Period; i++, day = day.AddDays(1))
                if (day + StartBoundary.TimeOfDay > now && FiresOn(day))
                    return day + StartBoundary.TimeOfDay;
            return DateTime.MinValue;
        }

        internal static DaysOfTheWeek DayOf(DateTime day) => (DaysOfTheWeek)(1 << (int)day.DayOfWeek);

        internal static MonthsOfTheYear MonthOf(DateTime day) => (MonthsOfTheYear)(1 << (day.Month - 1));
    }

    public sealed class TimeTrigger : Trigger
    {
        internal override bool FiresOn(DateTime day) => day == StartBoundary.Date;
    }

    public sealed class DailyTrigger : Trigger
    {
        public DailyTrigger(short daysInterval = 1)
        {
            DaysInterval = daysInterval;
        }

        public short DaysInterval { get; set; }

        internal override int Period => DaysInterval;

        internal override bool FiresOn(DateTime day) => DaysInterval > 0 && (day - StartBoundary.Date).Days % DaysInterval == 0;
    }

    public sealed class WeeklyTrigger : Trigger
    {
        public WeeklyTrigger(DaysOfTheWeek daysOfWeek = DaysOfTheWeek.Sunday, short weeksInterval = 1)
        {
            DaysOfWeek = daysOfWeek;
            WeeksInterval = weeksInterval;
        }

        public DaysOfTheWeek DaysOfWeek { get; set; }

        public short WeeksInterval { get; set; }

        internal override int Period => 7 * WeeksInterval;

        /// <summary>Weeks run from Sunday; the week of the start boundary is the first.</summary>
        internal override bool FiresOn(DateTime day)
        {
            DateTime firstSunday = StartBoundary.Date.AddDays(-(int)StartBoundary.DayOfWeek);
            return WeeksInterval > 0 && DaysOfWeek.HasFlag(DayOf(day)) && (day - firstSunday).Days / 7 % WeeksInterval == 0;
        }
    }

    public sealed class MonthlyTrigger : Trigger
    {
        public MonthlyTrigger(int dayOfMonth = 1, MonthsOfTheYear monthsOfYear = MonthsOfTheYear.AllMonths)
        {
            DaysOfMonth = new[] { dayOfMonth };
            MonthsOfYear = monthsOfYear;
        }

        public MonthsOfTheYear MonthsOfYear { get; set; }

        public int[] DaysOfMonth { get; set; }

        internal override bool FiresOn(DateTime day) => MonthsOfYear.HasFlag(MonthOf(day)) && DaysOfMonth.Contains(day.Day);
    }

    public sealed class MonthlyDOWTrigger : Trigger
    {
        public MonthlyDOWTrigger(DaysOfTheWeek daysOfWeek = DaysOfTheWeek.Sunday, MonthsOfTheYear monthsOfYear = MonthsOfTheYear.AllMonths, WhichWeek weeksOfMonth = WhichWeek.FirstWeek)
        {
            DaysOfWeek = daysOfWeek;
            MonthsOfYear = monthsOfYear;
            WeeksOfMonth = weeksOfMonth;
        }

        public DaysOfTheWeek DaysOfWeek { get; set; }

        public MonthsOfTheYear MonthsOfYear { get; set; }

        public WhichWeek WeeksOfMonth { get; set; }

        /// <summary>Days 1 to 7 are the first week and so on; the last seven days of the month are the last week.</summary>
        internal override bool FiresOn(DateTime day)
        {
            int week = (day.Day - 1) / 7;
            bool inWeek = week < 4 && WeeksOfMonth.HasFlag((WhichWeek)(1 << week))
                || day.AddDays(7).Month != day.Month && WeeksOfMonth.HasFlag(WhichWeek.LastWeek);
            return inWeek && MonthsOfYear.HasFlag(MonthOf(day)) && DaysOfWeek.HasFlag(DayOf(day));
        }
    }
}
