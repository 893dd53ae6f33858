/*
 * Reads and updates bills through the injected context, so every call shares its change tracker,
 * and SetIsUploadedAsync saves any pending change of that context.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.Rebound.Bills;

namespace Zalvotia.Ics.Rebound.EntityFrameworkCore;

public class EfCoreReboundBillRepository : IReboundBillRepository
{
    private readonly ReboundDbContext _dbContext;

    public EfCoreReboundBillRepository(ReboundDbContext dbContext)
    {
        _dbContext = dbContext;
    }

    /// <summary>
    /// Null or empty arguments add no filter; given ones are combined with AND as substring
    /// matches, so "WT" keeps WT-001 and WT-002 but not QT-003.
    /// </summary>
    public Task<List<ReboundBill>> GetListAsync(string billNo, string projectName)
    {
        IQueryable<ReboundBill> query = _dbContext.ReboundBills;
        if (!string.IsNullOrEmpty(billNo))
        {
            query = query.Where(x => x.BillNo.Contains(billNo));
        }
        if (!string.IsNullOrEmpty(projectName))
        {
            query = query.Where(x => x.ProjectName.Contains(projectName));
        }
        return query.ToListAsync();
    }

    public Task<ReboundBill> GetByBillNoAsync(string billNo)
    {
        // Exact match; gives null when no bill has the number.
        return _dbContext.ReboundBills.FirstOrDefaultAsync(x => x.BillNo == billNo);
    }

    public async Task SetIsUploadedAsync(string billNo, bool isUploaded)
    {
        var bill = await GetByBillNoAsync(billNo);
        if (bill == null)
        {
            // An unknown number is ignored without error.
            return;
        }
        bill.IsUploaded = isUploaded;
        await _dbContext.SaveChangesAsync();
    }
}
