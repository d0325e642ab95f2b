/*
 * Checks Utility's time helpers on valid, out-of-range and empty input.
 */
using System;
using Xunit;

namespace Leader.Tests
{
    public class UtilityTests
    {
        [Fact]
        public void ValidacijaVremena_AcceptsHoursAndMinutes_RefusesOutOfRange()
        {
            // Both "hh:mm" and four digits without a colon are accepted; hours 24 and above and
            // minutes 60 and above are refused.
            Assert.True(Utility.Utility.ValidacijaVremena("08:30"));
            Assert.True(Utility.Utility.ValidacijaVremena("0830"));
            Assert.False(Utility.Utility.ValidacijaVremena("24:00"));
            Assert.False(Utility.Utility.ValidacijaVremena("12:60"));
            Assert.False(Utility.Utility.ValidacijaVremena("ab:cd"));
            Assert.False(Utility.Utility.ValidacijaVremena(""));
        }

        [Fact]
        public void ValidacijaZadatogVremena_InsertsColonIntoFourDigits()
        {
            string time = "0945";
            // A valid four-digit time is rewritten in place through ref to "hh:mm"; three digits
            // are refused.
            Assert.True(Utility.Utility.ValidacijaZadatogVremena(ref time));
            Assert.Equal("09:45", time);
            string wrong = "945";
            Assert.False(Utility.Utility.ValidacijaZadatogVremena(ref wrong));
        }

        [Fact]
        public void GetDateTimeFromDateAndStringHours_AddsHoursAndMinutes_EmptyKeepsDate()
        {
            DateTime day = new DateTime(2024, 3, 5);
            Assert.Equal(new DateTime(2024, 3, 5, 14, 15, 0), Utility.Utility.GetDateTimeFromDateAndStringHours(day, "14:15"));
            // An empty string returns the date unchanged, with no time added.
            Assert.Equal(day, Utility.Utility.GetDateTimeFromDateAndStringHours(day, string.Empty));
        }
    }
}
