/*
 * Maps the five rebound entity types to tables named from a shared prefix and schema. The provider
 * comes from the options the caller builds.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.Rebound.Bills;
using Zalvotia.Ics.Rebound.Clients;
using Zalvotia.Ics.Rebound.Records;

namespace Zalvotia.Ics.Rebound.EntityFrameworkCore;

public class ReboundDbContext : DbContext
{
    public DbSet<ReboundBill> ReboundBills { get; set; }
    public DbSet<ReboundClient> ReboundClients { get; set; }
    public DbSet<ReboundRecord> ReboundRecords { get; set; }
    public DbSet<ReboundRecordDetail> ReboundRecordDetails { get; set; }
    public DbSet<ReboundRecordImage> ReboundRecordImages { get; set; }

    /// <summary>
    /// The options carry the provider and connection: a SQLite file in the example and an in-memory
    /// connection in the tests.
    /// </summary>
    public ReboundDbContext(DbContextOptions<ReboundDbContext> options) : base(options)
    {
    }

    protected override void OnModelCreating(ModelBuilder builder)
    {
        base.OnModelCreating(builder);

        // The tests expect the prefix to make this table IcsReboundBills; every mapping here uses
        // the same prefix and schema.
        builder.Entity<ReboundBill>().ToTable(ReboundDbProperties.DbTablePrefix + "ReboundBills", ReboundDbProperties.DbSchema);
        builder.Entity<ReboundClient>().ToTable(ReboundDbProperties.DbTablePrefix + "ReboundClients", ReboundDbProperties.DbSchema);
        builder.Entity<ReboundRecord>().ToTable(ReboundDbProperties.DbTablePrefix + "ReboundRecords", ReboundDbProperties.DbSchema);
        builder.Entity<ReboundRecordDetail>().ToTable(ReboundDbProperties.DbTablePrefix + "ReboundRecordDetails", ReboundDbProperties.DbSchema);
        builder.Entity<ReboundRecordImage>().ToTable(ReboundDbProperties.DbTablePrefix + "ReboundRecordImages", ReboundDbProperties.DbSchema);
    }
}
