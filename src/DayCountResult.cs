/*
 * Result of a day count: its size and direction.
 */
namespace DaysUntilCore
{
    public class DayCountResult
    {
        public int DayCount { get; set; }
        public Timeframe Timeframe { get; set; }
    }
}
