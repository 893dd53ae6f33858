using Volo.Abp.Domain.Repositories;

using System;
using System.Threading.Tasks;
using System.Collections.Generic;
namespace Zalvotia.Ics.Rebound.Bills
{
    /// <summary>
    /// 委托单仓库接口
    /// </summary>
    public interface IReboundBillRepository : IRepository<ReboundBill, Guid>
    {
        /// <summary>
        /// 根据委托编号和检测项目名称获取表集合
        /// </summary>
        /// <param name="billNo"></param>
        /// <param name="projectName"></param>
        /// <returns></returns>
        Task<List<ReboundBill>> GetListAsync(string billNo, string projectName);
        /// <summary>
        /// 根据委托单编号获取数据
        /// </summary>
        /// <param name="billNo"></param>
        /// <returns></returns>
        Task<ReboundBill> GetByBillNoAsync(string billNo);
        /// <summary>
        /// 根据委托单编号设置是否上传
        /// </summary>
        /// <param name="billNo"></param>
        /// <param name="isUploaded"></param>
        /// <returns></returns>
        Task SetIsUploadedAsync(string billNo, bool isUploaded);
    }
}
