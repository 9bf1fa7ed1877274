using System;

namespace DaysUntilCommon
{
    /// <summary>
    /// Source of the current time, handed in by the library's caller.
    /// </summary>
    public interface IClock
    {
        DateTime Now();
    }
}
