/*
 * Storage contract for date records, keyed by their Guid, with asynchronous save, delete and
 * lookups.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DaysUntilCore
{
    public interface IDateRecordRepository
    {
        Task Save(DateRecord dateRecord);
        Task Delete(Guid id);
        Task<List<DateRecord>> GetAll();
        Task<DateRecord> Get(Guid id);
    }
}
