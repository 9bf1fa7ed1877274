/*
 * Converts between a day count and calendar dates relative to today, taken from the injected clock
 * with the time of day dropped.
 */
using DaysUntilCommon;
using System;

namespace DaysUntilCore
{
    public class Calculator : ICalculator
    {
        private readonly IClock clock;

        public Calculator(IClock clock)
        {
            this.clock = clock;
        }

        public DateCalcResult CalculateDates(int dayCount)
        {
            var result = new DateCalcResult();

            // Dropping the time of day keeps whole-day results, so a clock reading late in the
            // evening gives the same answers as one at midnight.
            var now = clock.Now().Date;

            result.FutureDate = now.AddDays(dayCount);
            // Negating the count mirrors the future date, so day 10 with a count of 3 gives day 13
            // and day 7; a negative count swaps the two.
            result.PastDate = now.AddDays(dayCount * -1);

            return result;
        }

        public DayCountResult CalculateDayCount(DateTime targetDate)
        {
            var result = new DayCountResult();

            var target = targetDate.Date;
            var now = clock.Now().Date;

            //past timeframe
            if (target < now)
            {
                var timespan = now.Subtract(target);

                result.DayCount = timespan.Days;
                result.Timeframe = Timeframe.Past;

                return result;
            }

            //future timeframe
            var future = target.Subtract(now);

            // A target equal to today also lands here, so today is reported as Future with a
            // DayCount of 0.
            result.DayCount = future.Days;
            result.Timeframe = Timeframe.Future;

            return result;
        }
    }
}
