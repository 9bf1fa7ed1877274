/*
 * Checks that DateRecord equality goes by field values. Two separately built records with the same
 * fields are equal and have equal hash codes, while a null, a changed name or a changed
 * notification flag makes them unequal.
 */
using System;
using Xunit;

namespace DaysUntilCore.Tests
{
    public class DateRecordTests
    {
        private static DateRecord Create()
        {
            return new DateRecord
            {
                ID = new Guid("0f8fad5b-d9cb-469f-a165-70867728950e"),
                TargetDate = new DateTime(2027, 3, 1),
                Name = "Launch",
                NotificationTimeTicks = 100
            };
        }

        [Fact]
        public void Equals_TrueForSameFieldsWithSameHashCode()
        {
            var dateRecord = Create();
            var other = Create();

            // The cast to object selects the Equals(object) overload.
            Assert.True(dateRecord.Equals((object)other));
            Assert.Equal(dateRecord.GetHashCode(), other.GetHashCode());
        }

        [Fact]
        public void Equals_FalseForNullAndForDifferentField()
        {
            var other = Create();
            other.Name = "Exam";
            var toggled = Create();
            toggled.EnableNotifications = true;

            Assert.False(Create().Equals(null));
            Assert.False(Create().Equals(other));
            Assert.False(Create().Equals(toggled));
        }
    }
}
