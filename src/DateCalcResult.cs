/*
 * Carries the pair of dates that CalculateDates derives from one count.
 */
using System;

namespace DaysUntilCore
{
    public class DateCalcResult
    {
        public DateTime FutureDate { get; set; }
        public DateTime PastDate { get; set; }
    }
}
