/*
 * Seeds a SQLite file database with one client and two bills when they are missing, marks one bill
 * uploaded, and prints every bill and the client. On later runs the existence checks skip seeding.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.Rebound.Bills;
using Zalvotia.Ics.Rebound.Clients;
using Zalvotia.Ics.Rebound.EntityFrameworkCore;

var options = new DbContextOptionsBuilder<ReboundDbContext>().UseSqlite("Data Source=rebound.db").Options;
using var dbContext = new ReboundDbContext(options);
// Creates the schema when the database has none; an existing database is left as it is.
dbContext.Database.EnsureCreated();
var billRepository = new EfCoreReboundBillRepository(dbContext);
var clientRepository = new EfCoreReboundClientRepository(dbContext);

if (await clientRepository.GetAsync("Zalvotia Construction") == null)
{
    dbContext.ReboundClients.Add(new ReboundClient(Guid.NewGuid(), null, "Zalvotia Construction", "C001", "", "13800000000"));
}
// Only the first number is checked, so both bills are added or neither is.
if (await billRepository.GetByBillNoAsync("WT-2026-001") == null)
{
    dbContext.ReboundBills.Add(new ReboundBill(Guid.NewGuid(), null, "WT-2026-001", Guid.NewGuid(), "Office tower, floor 3 slab", "", false));
    dbContext.ReboundBills.Add(new ReboundBill(Guid.NewGuid(), null, "WT-2026-002", Guid.NewGuid(), "Bridge pier P4", "", false));
}
// Must run before SetIsUploadedAsync, whose lookup queries the database and would not find bills
// that are only added to the context.
await dbContext.SaveChangesAsync();
await billRepository.SetIsUploadedAsync("WT-2026-001", true);

foreach (var bill in await billRepository.GetListAsync(null, null))
{
    Console.WriteLine($"{bill.BillNo}  {bill.ProjectName}  uploaded: {bill.IsUploaded}");
}
var client = await clientRepository.GetAsync("Zalvotia Construction");
Console.WriteLine($"client: {client.Name} ({client.Code})");
