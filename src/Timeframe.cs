/*
 * Tells whether a counted date lies ahead of or before today.
 */
namespace DaysUntilCore
{
    public enum Timeframe
    {
        Future,
        Past
    }
}
