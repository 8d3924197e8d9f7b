using System;
using System.Globalization;
using TorriTia.App_Code.Utilities;
using Xunit;

namespace TorriTia.Tests
{
    public class SharedPiecesTests
    {
        [Theory]
        [InlineData("2023-01-31", "2023-03-01", "0000/01/01")]   // 31 January + 1 month ends on 28 February, past 1 March
        [InlineData("2023-01-15", "2024-03-20 09:30", "0001/02/05")]   // the whole months end before the later date, at a time of day
        public void LengthOfServiceIsYearsMonthsDaysWhicheverDateComesFirst(string joined, string now, string expected)
        {
            DateTime a = DateTime.Parse(joined, CultureInfo.InvariantCulture), b = DateTime.Parse(now, CultureInfo.InvariantCulture);
            Assert.Equal(expected, new DateDifference(b, a).ToString());
            Assert.Equal(expected, new DateDifference(a, b).ToString());
        }
    }
}
