/*
 * Defines the client entity with a name, a code, a remark and a phone-number field stored as one
 * string of up to 2048 characters. Like the bill, it has full ABP auditing with soft delete and a
 * TenantId used by ABP's tenant filter.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Rebound.Clients
{
    /// <summary>
    /// 构造单位
    /// </summary>
    public class ReboundClient : FullAuditedEntity<Guid>, IMultiTenant
    {
        /// <summary>
        /// 租户id
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [MaxLength(64)]
        public string Name { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        [MaxLength(64)]
        public string Code { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
		[MaxLength(2048)]
        public string Remark { get; set; }
        /// <summary>
        /// 电话号码
        /// </summary>
		[MaxLength(2048)]
        public string SmsPhoneNumbers { get; set; }
        #region construct

        /// <summary>
        /// 构造函数
        /// </summary>
        protected ReboundClient()
        {

        }

        /// <summary>
        /// Assigns each argument unchanged and validates none of them; SmsPhoneNumbers is kept as
        /// one string and its contents are not parsed or checked here.
        /// </summary>
        public ReboundClient(
            Guid id, 
            Guid? tenantId, 
            string name, 
            string code, 
            string remark, 
            string smsPhoneNumbers) : base(id)
        {
            TenantId = tenantId;
            Name = name;
            Code = code;
            Remark = remark;
            SmsPhoneNumbers = smsPhoneNumbers;
        }

        #endregion
    }
}
