/*
 * Runs the library from the command line. It prints the dates a given number of days ahead and
 * back, and saves each NAME=yyyy-MM-dd argument as a record through the service. It then prints
 * each stored record's day count and timeframe, reads back and deletes the first record, and
 * prints how many remain. SystemClock feeds the real local time to the calculator, and
 * MemoryRepository keeps records in a dictionary keyed by ID for the run.
 */
#:project ../src/DaysUntilCore.csproj
#:property Nullable=disable
using DaysUntilCommon;
using DaysUntilCore;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

// The program needs a day count and at least one pair, so first is set before it is read below.
if (args.Length < 2 || !int.TryParse(args[0], out var dayCount))
{
    Console.WriteLine("usage: dotnet run example/Example.cs -- DAYS NAME=yyyy-MM-dd [NAME=yyyy-MM-dd ...]");
    return;
}

var calculator = new Calculator(new SystemClock());
var service = new DateRecordService(new MemoryRepository());

var dates = calculator.CalculateDates(dayCount);
Console.WriteLine($"{dayCount} days ahead: {dates.FutureDate:yyyy-MM-dd}, back: {dates.PastDate:yyyy-MM-dd}");

DateRecord first = null;
foreach (var arg in args.Skip(1))
{
    var parts = arg.Split('=', 2);
    var dateRecord = new DateRecord
    {
        Name = parts[0],
        TargetDate = DateTime.ParseExact(parts[1], "yyyy-MM-dd", CultureInfo.InvariantCulture)
    };
    await service.Save(dateRecord);
    // Save has already given the record a new ID, so first.ID is usable for Get and Delete.
    first ??= dateRecord;
}

foreach (var dateRecord in await service.GetAll())
{
    var count = calculator.CalculateDayCount(dateRecord.TargetDate);
    Console.WriteLine($"{dateRecord.ID} {dateRecord.Name} {dateRecord.TargetDate:yyyy-MM-dd}: {count.DayCount} days, {count.Timeframe}");
}

Console.WriteLine($"Get: {(await service.Get(first.ID)).Name}");
await service.Delete(first.ID);
Console.WriteLine($"After delete: {(await service.GetAll()).Count} left");

class SystemClock : IClock
{
    public DateTime Now()
    {
        return DateTime.Now;
    }
}

class MemoryRepository : IDateRecordRepository
{
    private readonly Dictionary<Guid, DateRecord> records = new Dictionary<Guid, DateRecord>();

    public Task Save(DateRecord dateRecord)
    {
        records[dateRecord.ID] = dateRecord;
        return Task.CompletedTask;
    }

    public Task Delete(Guid id)
    {
        records.Remove(id);
        return Task.CompletedTask;
    }

    public Task<List<DateRecord>> GetAll()
    {
        return Task.FromResult(records.Values.ToList());
    }

    public Task<DateRecord> Get(Guid id)
    {
        records.TryGetValue(id, out var dateRecord);
        return Task.FromResult(dateRecord);
    }
}
