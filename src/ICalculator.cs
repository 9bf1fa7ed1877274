/*
 * Contract for converting between day counts and dates relative to today.
 */
using System;

namespace DaysUntilCore
{
    public interface ICalculator
    {
        DayCountResult CalculateDayCount(DateTime targetDate);
        DateCalcResult CalculateDates(int dayCount);
    }
}
