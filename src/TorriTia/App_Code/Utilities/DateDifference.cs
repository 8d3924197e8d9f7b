using System;

namespace TorriTia.App_Code.Utilities
{
    /// <summary>
    /// The span between two dates in whole years, months and days, as the reports' "Length of
    /// Service (yyyy/mm/dd)" column shows it. The order of the two dates does not matter.
    /// </summary>
    class DateDifference
    {
        private int years;
        private int months;
        private int days;

        public DateDifference(DateTime date1, DateTime date2)
        {
            DateTime fromDate = (date1 < date2 ? date1 : date2).Date;
            DateTime toDate = (date1 < date2 ? date2 : date1).Date;

            // Whole months are counted from fromDate by AddMonths, which keeps the day of the month
            // or, where the month is shorter, its last day (31 January + 1 month = 28 or 29
            // February); the days left after the last whole month are counted on the calendar, so
            // month ends and 29 February come out right.
            int totalMonths = (toDate.Year - fromDate.Year) * 12 + toDate.Month - fromDate.Month;
            if (fromDate.AddMonths(totalMonths) > toDate)
                totalMonths--;
            years = totalMonths / 12;
            months = totalMonths % 12;
            days = (toDate - fromDate.AddMonths(totalMonths)).Days;
        }

        /// <summary>
        /// The span as yyyy/mm/dd, for example 0003/01/15 for 3 years, 1 month and 15 days.
        /// </summary>
        public override string ToString()
        {
            return years.ToString("0000") + "/" + months.ToString("00") + "/" + days.ToString("00");
        }
    }
}
