/*
 * Checks that the service assigns IDs and passes saves, reads and deletes through to a
 * MemoryRepository. Its public Records dictionary lets a test look at what was stored directly.
 * xUnit builds a new instance for each test, so each test starts with an empty repository.
 */
using System;
using System.Threading.Tasks;
using Xunit;

namespace DaysUntilCore.Tests
{
    public class DateRecordServiceTests
    {
        private readonly MemoryRepository repository = new MemoryRepository();
        private readonly DateRecordService service;

        public DateRecordServiceTests()
        {
            this.service = new DateRecordService(repository);
        }

        [Fact]
        public async Task Save_GivesEmptyIdANewId()
        {
            var dateRecord = new DateRecord { Name = "Launch" };

            // The record's ID is Guid.Empty here, so the service must replace it before storing,
            // and the same instance is expected under that new key.
            await service.Save(dateRecord);

            Assert.NotEqual(Guid.Empty, dateRecord.ID);
            Assert.Same(dateRecord, repository.Records[dateRecord.ID]);
        }

        [Fact]
        public async Task Save_KeepsIdThatIsSet()
        {
            var id = Guid.NewGuid();

            await service.Save(new DateRecord { ID = id });

            Assert.Equal(id, Assert.Single(repository.Records).Key);
        }

        [Fact]
        public async Task GetAndGetAll_ReadSavedRecords()
        {
            var first = new DateRecord { Name = "Launch" };
            var second = new DateRecord { Name = "Exam" };
            await service.Save(first);
            await service.Save(second);

            Assert.Same(second, await service.Get(second.ID));
            Assert.Equal(2, (await service.GetAll()).Count);
        }

        [Fact]
        public async Task Delete_RemovesRecord()
        {
            var dateRecord = new DateRecord { Name = "Launch" };
            await service.Save(dateRecord);

            await service.Delete(dateRecord.ID);

            // The test repository returns null for an ID it does not hold.
            Assert.Null(await service.Get(dateRecord.ID));
        }
    }
}
