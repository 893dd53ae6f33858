/*
 * Checks the bill, client and record mappings against an in-memory SQLite database. The
 * constructor creates and seeds it for each test, since xUnit builds a new class instance per
 * test. One open connection holds the database, and contexts made by NewContext share it, so a
 * second context reads what the first saved rather than its tracked objects. Dispose closes the
 * connection, which discards the data.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Xunit;
using Zalvotia.Ics.Rebound.Bills;
using Zalvotia.Ics.Rebound.Clients;
using Zalvotia.Ics.Rebound.Records;

namespace Zalvotia.Ics.Rebound.EntityFrameworkCore;

public class ReboundRepositoryTests : IDisposable
{
    /// <summary>
    /// An in-memory database lives only while its connection is open, so one connection is kept for
    /// the whole test.
    /// </summary>
    private readonly SqliteConnection _connection = new SqliteConnection("Data Source=:memory:");
    private readonly ReboundDbContext _dbContext;
    private readonly EfCoreReboundBillRepository _billRepository;

    public ReboundRepositoryTests()
    {
        // Opened here so EF Core does not open and close it for each operation, which would drop
        // the schema and the seed data.
        _connection.Open();
        _dbContext = NewContext();
        _dbContext.Database.EnsureCreated();
        _dbContext.ReboundBills.Add(new ReboundBill(Guid.NewGuid(), null, "WT-001", Guid.NewGuid(), "Office tower", "", false));
        _dbContext.ReboundBills.Add(new ReboundBill(Guid.NewGuid(), null, "WT-002", Guid.NewGuid(), "Bridge pier", "", false));
        _dbContext.ReboundBills.Add(new ReboundBill(Guid.NewGuid(), null, "QT-003", Guid.NewGuid(), "Office annex", "", false));
        _dbContext.ReboundClients.Add(new ReboundClient(Guid.NewGuid(), null, "Zalvotia Construction", "C001", "", "13800000000"));
        _dbContext.SaveChanges();
        _billRepository = new EfCoreReboundBillRepository(_dbContext);
    }

    public void Dispose()
    {
        _dbContext.Dispose();
        _connection.Dispose();
    }

    /// <summary>
    /// A fresh context on the same connection has an empty change tracker, so its reads come from
    /// the database.
    /// </summary>
    private ReboundDbContext NewContext()
    {
        return new ReboundDbContext(new DbContextOptionsBuilder<ReboundDbContext>().UseSqlite(_connection).Options);
    }

    /// <summary>
    /// Sorted because GetListAsync gives no order; returns only the numbers.
    /// </summary>
    private async Task<string[]> BillNos(string billNo, string projectName)
    {
        return (await _billRepository.GetListAsync(billNo, projectName)).Select(x => x.BillNo).OrderBy(x => x).ToArray();
    }

    [Fact]
    public async Task GetListAsync_Filters_By_Part_Of_BillNo_And_ProjectName()
    {
        Assert.Equal(new[] { "WT-001", "WT-002" }, await BillNos("WT", null));
        // With only the project filter, "Office" matches Office tower and Office annex, giving
        // QT-003 and WT-001.
        Assert.Equal(new[] { "QT-003", "WT-001" }, await BillNos(null, "Office"));
        // Both filters must hold: WT-002 is a bridge pier and QT-003 lacks "WT", which leaves
        // WT-001.
        Assert.Equal(new[] { "WT-001" }, await BillNos("WT", "Office"));
        // An empty string counts as no filter, so all three bills come back.
        Assert.Equal(new[] { "QT-003", "WT-001", "WT-002" }, await BillNos(null, ""));
        Assert.Empty(await BillNos("XX", null));
    }

    [Fact]
    public async Task GetByBillNoAsync_Finds_Only_The_Exact_Number()
    {
        Assert.Equal("Bridge pier", (await _billRepository.GetByBillNoAsync("WT-002")).ProjectName);
        // A prefix of two numbers matches neither, because the lookup is exact.
        Assert.Null(await _billRepository.GetByBillNoAsync("WT-00"));
    }

    [Fact]
    public async Task SetIsUploadedAsync_Saves_The_Flag_Of_That_Bill()
    {
        Assert.False((await _billRepository.GetByBillNoAsync("WT-001")).IsUploaded);
        await _billRepository.SetIsUploadedAsync("WT-001", true);
        // An unknown number must neither throw nor change any bill.
        await _billRepository.SetIsUploadedAsync("NONE", true);

        Assert.True((await _billRepository.GetByBillNoAsync("WT-001")).IsUploaded);
        using var freshContext = NewContext();
        var fresh = new EfCoreReboundBillRepository(freshContext);
        // Read through a second context, so it passes only if the flag was written to the
        // database.
        Assert.True((await fresh.GetByBillNoAsync("WT-001")).IsUploaded);
        Assert.False((await fresh.GetByBillNoAsync("WT-002")).IsUploaded);
    }

    [Fact]
    public async Task Client_GetAsync_Finds_By_Name()
    {
        var clientRepository = new EfCoreReboundClientRepository(_dbContext);

        Assert.Equal("C001", (await clientRepository.GetAsync("Zalvotia Construction")).Code);
        // Searching by the code instead of the name finds nothing.
        Assert.Null(await clientRepository.GetAsync("C001"));
    }

    [Fact]
    public async Task Record_With_Details_And_Image_Is_Stored_In_Ics_Tables()
    {
        var recordId = Guid.NewGuid();
        _dbContext.ReboundRecords.Add(new ReboundRecord(recordId, null, "WT-001", "Office tower", "KZ-1", "Column", "Axis A/3", "2026-10-01",
            2, "C30", 1.5, "Horizontal", "Side", "JGJ/T 23-2011", "Pumped", "Average", "Passed", "HT225-01", 120.1, 30.2,
            34.6, 36.1, "1.20", 32.4, "Meets C30", true, false, Guid.Empty, DateTime.MinValue, "", DateTime.MinValue, ""));
        _dbContext.ReboundRecordDetails.Add(new ReboundRecordDetail(Guid.NewGuid(), null, recordId, 1, "36,37,35", 36.0, 1.5, "Horizontal", "Side", 0, 36.0, 0, 36.0, 33.1));
        _dbContext.ReboundRecordDetails.Add(new ReboundRecordDetail(Guid.NewGuid(), null, recordId, 2, "35,36,37", 36.2, 1.5, "Horizontal", "Side", 0, 36.2, 0, 36.2, 33.5));
        _dbContext.ReboundRecordImages.Add(new ReboundRecordImage(Guid.NewGuid(), null, recordId, DateTime.Now, 1, "/images/kz-1.jpg"));
        await _dbContext.SaveChangesAsync();

        using var freshContext = NewContext();
        Assert.Equal("KZ-1", (await freshContext.ReboundRecords.SingleAsync(x => x.Id == recordId)).ComponentCode);
        Assert.Equal(new[] { 1, 2 }, await freshContext.ReboundRecordDetails.Where(x => x.RecordId == recordId).Select(x => x.Index).OrderBy(x => x).ToArrayAsync());
        Assert.Equal("/images/kz-1.jpg", (await freshContext.ReboundRecordImages.SingleAsync(x => x.RecordId == recordId)).Url);
        // SqlQueryRaw for a scalar type reads a column named Value, hence the alias.
        var tables = await freshContext.Database.SqlQueryRaw<string>("SELECT name AS Value FROM sqlite_master WHERE type = 'table'").ToListAsync();
        // Ordinal sort gives a fixed order; the list must hold exactly these five prefixed tables
        // and no others.
        Assert.Equal(new[] { "IcsReboundBills", "IcsReboundClients", "IcsReboundRecordDetails", "IcsReboundRecordImages", "IcsReboundRecords" }, tables.OrderBy(x => x, StringComparer.Ordinal));
    }
}
