/*
 * Defines a photo attached to a rebound test record, linked to it by RecordId and ordered by
 * Index, with its URL capped at 256 characters. It has no audit fields, and IMultiTenant lets ABP
 * filter it by TenantId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Rebound.Records
{
    /// <summary>
    /// 回弹检测记录中的检测图片
    /// </summary>
    public class ReboundRecordImage : Entity<Guid>, IMultiTenant
    {
        /// <summary>
        /// 租户id
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 父表ids
        /// </summary>
        public Guid RecordId { get; set; }
        /// <summary>
        /// 服务器时间
        /// </summary>
        public DateTime ServerTime { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// 网络地址
        /// </summary>
        [MaxLength(256)]
        public string Url { get; set; }
        
        #region construct
            /// <summary>
            /// 构造函数
            /// </summary>
            protected ReboundRecordImage()
            {

            }
    
            /// <summary>
            /// Unlike ReboundRecord's constructor, this one sets ServerTime from its argument; the
            /// other values are also copied without checks.
            /// </summary>
            public ReboundRecordImage(
                Guid id, 
                Guid? tenantId, 
                Guid recordId, 
                DateTime serverTime, 
                int index, 
                string url) : base(id)
            {
                TenantId = tenantId;
                RecordId = recordId;
                ServerTime = serverTime;
                // Index orders the images of one record; nothing here prevents duplicates.
                Index = index;
                Url = url;
            }
        #endregion

        
    }
}
