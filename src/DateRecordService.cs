/*
 * Passes record operations straight to the injected repository; Save first gives a record with an
 * empty ID a new Guid.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DaysUntilCore
{
    public class DateRecordService : IDateRecordService
    {
        private readonly IDateRecordRepository repository;

        public DateRecordService(IDateRecordRepository repository)
        {
            this.repository = repository;
        }

        public async Task Delete(Guid id)
        {
            await repository.Delete(id);
        }

        public async Task<DateRecord> Get(Guid id)
        {
            return await repository.Get(id);
        }

        public async Task<List<DateRecord>> GetAll()
        {
            return await repository.GetAll();
        }

        public async Task Save(DateRecord dateRecord)
        {
            // The new ID is set on the caller's own object, so the caller can read it after
            // saving; a null record throws here.
            if(dateRecord.ID.Equals(Guid.Empty))
            {
                dateRecord.ID = Guid.NewGuid();
            }

            await repository.Save(dateRecord);
        }
    }
}
