/*
 * Service contract mirroring the repository; the implementation assigns missing IDs on save.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DaysUntilCore
{
    public interface IDateRecordService
    {
        Task Save(DateRecord dateRecord);
        Task Delete(Guid id);
        Task<List<DateRecord>> GetAll();
        Task<DateRecord> Get(Guid id);
    }
}
