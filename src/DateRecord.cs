/*
 * Holds one saved target date with its name and notification settings, compared by value over all
 * five properties.
 */
using System;

namespace DaysUntilCore
{
    public class DateRecord : IEquatable<DateRecord>
    {
        public Guid ID { get; set; }
        public DateTime TargetDate { get; set; }
        public string Name { get; set; }
        public bool EnableNotifications { get; set; }
        public long NotificationTimeTicks { get; set; }

        public override bool Equals(Object obj)
        {
            // A null argument, or one of another type, becomes null through the as cast and so
            // compares as unequal.
            return Equals(obj as DateRecord);
        }

        public bool Equals(DateRecord other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            if (ID.Equals(other.ID) == false)
            {
                return false;
            }

            if (TargetDate.Equals(other.TargetDate) == false)
            {
                return false;
            }

            // The string operator compares ordinally and case-sensitively, and two null names
            // count as equal.
            if (Name != other.Name)
            {
                return false;
            }

            if (EnableNotifications != other.EnableNotifications)
            {
                return false;
            }

            if (NotificationTimeTicks != other.NotificationTimeTicks)
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            // Only TargetDate and Name feed the hash, a subset of what Equals checks, so equal
            // records still hash alike; a null Name adds 0.
            return TargetDate.GetHashCode() + (Name?.GetHashCode() ?? 0);
        }
    }
}
