using Volo.Abp.Domain.Repositories;

using System;
using System.Threading.Tasks;
namespace Zalvotia.Ics.Rebound.Clients
{
    /// <summary>
    /// 构造单位仓库接口
    /// </summary>
    public interface IReboundClientRepository : IRepository<ReboundClient, Guid>
    {
        /// <summary>
        /// 根据名称获取数据
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        Task<ReboundClient> GetAsync(string name);
    }
}
