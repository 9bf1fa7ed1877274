/*
 * Implements the library's clock and repository interfaces for tests. FixedClock returns one
 * preset time on every call, and MemoryRepository stores records in a public dictionary keyed by
 * ID that tests can inspect.
 */
using DaysUntilCommon;
using DaysUntilCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DaysUntilCore.Tests
{
    public class FixedClock : IClock
    {
        private readonly DateTime now;

        public FixedClock(DateTime now)
        {
            this.now = now;
        }

        public DateTime Now()
        {
            return now;
        }
    }

    public class MemoryRepository : IDateRecordRepository
    {
        public readonly Dictionary<Guid, DateRecord> Records = new Dictionary<Guid, DateRecord>();

        public Task Save(DateRecord dateRecord)
        {
            // Saving a record whose ID is already stored replaces the earlier entry rather than
            // adding a second one.
            Records[dateRecord.ID] = dateRecord;
            return Task.CompletedTask;
        }

        public Task Delete(Guid id)
        {
            Records.Remove(id);
            return Task.CompletedTask;
        }

        public Task<List<DateRecord>> GetAll()
        {
            return Task.FromResult(Records.Values.ToList());
        }

        public Task<DateRecord> Get(Guid id)
        {
            Records.TryGetValue(id, out var dateRecord);
            return Task.FromResult(dateRecord);
        }
    }
}
