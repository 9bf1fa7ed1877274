/*
 * Checks the calculator against a fixed clock set to 13 December 2026 at 15:30, so every expected
 * count and date can be worked out by hand.
 */
using System;
using Xunit;

namespace DaysUntilCore.Tests
{
    public class CalculatorTests
    {
        // An afternoon time, so that a count or date that keeps the time of day comes out wrong.
        private readonly Calculator calculator = new Calculator(new FixedClock(new DateTime(2026, 12, 13, 15, 30, 0)));

        [Fact]
        public void CalculateDayCount_CountsWholeDaysToLaterDate()
        {
            // December has 18 days left after the 13th, and one more day reaches 1 January, which
            // gives 19. The 08:00 time is earlier in the day than 15:30, yet that day still counts
            // whole.
            var result = calculator.CalculateDayCount(new DateTime(2027, 1, 1, 8, 0, 0));

            Assert.Equal(19, result.DayCount);
            Assert.Equal(Timeframe.Future, result.Timeframe);
        }

        [Fact]
        public void CalculateDayCount_TodayCountsZeroAndFuture()
        {
            var result = calculator.CalculateDayCount(new DateTime(2026, 12, 13, 9, 0, 0));

            Assert.Equal(0, result.DayCount);
            Assert.Equal(Timeframe.Future, result.Timeframe);
        }

        [Fact]
        public void CalculateDayCount_EarlierDateCountsPositiveDaysAndPast()
        {
            var result = calculator.CalculateDayCount(new DateTime(2026, 12, 10, 23, 0, 0));

            Assert.Equal(3, result.DayCount);
            Assert.Equal(Timeframe.Past, result.Timeframe);
        }

        [Fact]
        public void CalculateDates_GivesMidnightDatesAheadAndBack()
        {
            // The expected dates are 13 December plus and minus 3 days, at midnight, with the
            // clock's 15:30 dropped.
            var result = calculator.CalculateDates(3);

            Assert.Equal(new DateTime(2026, 12, 16), result.FutureDate);
            Assert.Equal(new DateTime(2026, 12, 10), result.PastDate);
        }
    }
}
