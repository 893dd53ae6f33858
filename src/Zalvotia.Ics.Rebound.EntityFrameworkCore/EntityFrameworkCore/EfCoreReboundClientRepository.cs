/*
 * Looks up a client by exact name through the shared context and returns null when none matches;
 * the code is not searched.
 */
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.Rebound.Clients;

namespace Zalvotia.Ics.Rebound.EntityFrameworkCore;

public class EfCoreReboundClientRepository : IReboundClientRepository
{
    private readonly ReboundDbContext _dbContext;

    public EfCoreReboundClientRepository(ReboundDbContext dbContext)
    {
        _dbContext = dbContext;
    }

    public Task<ReboundClient> GetAsync(string name)
    {
        return _dbContext.ReboundClients.FirstOrDefaultAsync(x => x.Name == name);
    }
}
