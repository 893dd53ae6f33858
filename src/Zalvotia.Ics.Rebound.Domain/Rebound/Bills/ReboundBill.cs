/*
 * Defines the bill entity that ties a bill number to a project, with a remark and an upload flag.
 * The ABP base class adds auditing and soft-delete fields, and IMultiTenant lets ABP filter
 * queries by TenantId, where null means the host side.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Rebound.Bills
{
    /// <summary>
    /// 委托单
    /// </summary>
    public class ReboundBill : FullAuditedEntity<Guid>, IMultiTenant
    {
        /// <summary>
        /// 租户id
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 委托编号
        /// </summary>
        [MaxLength(64)]
        public string BillNo { get; set; }
        /// <summary>
        /// 项目id
        /// </summary>
        public Guid ProjectId { get; set; }
        /// <summary>
        /// 委托项目
        /// </summary>
        [MaxLength(256)]
        public string ProjectName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [MaxLength(2048)]
        public string Remark { get; set; }
        /// <summary>
        /// 是否上传
        /// </summary>
        public bool IsUploaded { get; set; }
        
        #region construct

            /// <summary>
            /// 构造函数
            /// </summary>
            protected ReboundBill()
            {

            }

            /// <summary>
            /// Copies every argument as given; it does not check for null, empty or over-length
            /// strings, so the MaxLength limits are left to whatever code reads those attributes.
            /// </summary>
            public ReboundBill(
                Guid id, 
                Guid? tenantId, 
                string billNo, 
                Guid projectId, 
                string projectName, 
                string remark, 
                bool isUploaded) : base(id)
            {
                TenantId = tenantId;
                BillNo = billNo;
                ProjectId = projectId;
                ProjectName = projectName;
                Remark = remark;
                IsUploaded = isUploaded;
            }

        #endregion

    }
}
