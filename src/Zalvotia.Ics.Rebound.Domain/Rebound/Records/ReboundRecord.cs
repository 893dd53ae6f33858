/*
 * Defines one rebound test record that puts into a single row the bill and project context, the
 * component and test settings, the device and its location, the computed result, and the closing
 * and SMS details. Unlike the bill and client, it derives from Entity<Guid>, so it has no audit or
 * soft-delete fields, while IMultiTenant still lets ABP filter it by TenantId. Per-area readings
 * and photos are separate entities that point back through their RecordId. It links to a bill only
 * through the BillNo and ProjectName strings it copies, not through a Guid key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Rebound.Records
{
    /// <summary>
    /// 回弹检测记录
    /// </summary>
    public class ReboundRecord : Entity<Guid>, IMultiTenant
    {
        /// <summary>
        /// 租户id
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 服务器时间
        /// </summary>
        public DateTime ServerTime { get; set; }

        #region 检测委托项目
        /// <summary>
        /// 委托编号
        /// </summary>
        [MaxLength(64)]
        public string BillNo { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        [MaxLength(256)]
        public string ProjectName { get; set; }
        /// <summary>
        /// 构件编号
        /// </summary>
        [MaxLength(64)]
        public string ComponentCode { get; set; }
        /// <summary>
        /// 构件名称
        /// </summary>
        [MaxLength(64)]
        public string ComponentName { get; set; }
        /// <summary>
        /// 构件部位
        /// </summary>
        [MaxLength(64)]
        public string ComponentPosition { get; set; }
        /// <summary>
        /// 浇捣日期
        /// </summary>
        [MaxLength(32)]
        public string PouringDate { get; set; }
        /// <summary>
        /// 测区数
        /// </summary>
        public int AreaCount { get; set; }
        /// <summary>
        /// 设计强度等级
        /// </summary>
        [MaxLength(8)]
        public string Strength { get; set; }
        /// <summary>
        /// 碳化深度值
        /// </summary>
        public double CarbonationValue { get; set; }
        /// <summary>
        /// 检测角度
        /// </summary>
        [MaxLength(64)]
        public string DetectionAngle { get; set; }
        /// <summary>
        /// 检测部位
        /// </summary>
        [MaxLength(64)]
        public string DetectionSite { get; set; }
        /// <summary>
        /// 检测依据
        /// </summary>
        [MaxLength(256)]
        public string Basis { get; set; }
        /// <summary>
        /// 泵送方式
        /// </summary>
        [MaxLength(64)]
        public string PumpingMode { get; set; }
        /// <summary>
        /// 回弹值计算方式
        /// </summary>
        [MaxLength(64)]
        public string BounceMode { get; set; }
        /// <summary>
        /// 率定结论
        /// </summary>
        [MaxLength(64)]
        public string CalibrationConclusion { get; set; }
        #endregion

        #region 检测设备信息
        /// <summary>
        /// 设备编号
        /// </summary>
        [MaxLength(64)]
        public string DeviceNo { get; set; }
        /// <summary>
        /// 地理位置-经度
        /// </summary>
        public double Lng { get; set; }
        /// <summary>
        /// 地理位置-纬度
        /// </summary>
        public double Lat { get; set; }
        #endregion

        #region 检测结果信息
        /// <summary>
        /// 测区最小回弹值
        /// </summary>
        public double MinValue { get; set; }
        /// <summary>
        /// 回弹平均值
        /// </summary>
        public double AverageValue { get; set; }
        /// <summary>
        /// 测区标准差
        /// </summary>
        [MaxLength(64)]
        public string StandardDeviation { get; set; }
        /// <summary>
        /// 推定强度值
        /// </summary>
        public double PresumptiveValue { get; set; }
        /// <summary>
        /// 强度结论
        /// </summary>
        [MaxLength(256)]
        public string StrengthConclusion { get; set; }
        /// <summary>
        /// 是否合格
        /// </summary>
        public bool IsQualified { get; set; } = false;
        #endregion

        #region 关闭记录信息
        /// <summary>
        /// 是否关闭
        /// </summary>
        public bool IsClosed { get; set; } = false;
        /// <summary>
        /// 关闭人
        /// </summary>
        public Guid Closer { get; set; }
        /// <summary>
        /// 关闭时间
        /// </summary>
        public DateTime CloseTime { get; set; }
        /// <summary>
        /// 关闭备注
        /// </summary>
        [MaxLength(2048)]
        public string ClosedContent { get; set; }
        #endregion

        #region 短信发送信息
        /// <summary>
        /// 短信发送时间
        /// </summary>
        public DateTime SmsSendTime { get; set; }
        /// <summary>
        /// 电话号码
        /// </summary>
        [MaxLength(2048)]
        public string SmsPhoneNumbers { get; set; }
        #endregion

        #region construct
        /// <summary>
        /// 构造函数
        /// </summary>
        protected ReboundRecord()
        {

        }
        /// <summary>
        /// Takes one argument for each stored field except ServerTime, which it never sets, so a
        /// record built here keeps default(DateTime) in ServerTime until something assigns it.
        /// Arguments are copied as given, with no range, null or length checks.
        /// </summary>
        public ReboundRecord(
            Guid id,
            Guid? tenantId,
            string billNo,
            string projectName,
            string componentCode,
            string componentName,
            string componentPosition,
            string pouringDate,
            int areaCount,
            string strength,
            double carbonationValue,
            string detectionAngle,
            string detectionSite,
            string basis,
            string pumpingMode,
            string bounceMode,
            string calibrationConclusion,
            string deviceNo,
            double lng,
            double lat,
            double minValue,
            double averageValue,
            string standardDeviation,
            double presumptiveValue,
            string strengthConclusion,
            bool isQualified,
            bool isClosed,
            Guid closer,
            DateTime closeTime,
            string closedContent,
            DateTime smsSendTime,
            string smsPhoneNumbers) : base(id)
        {
            // A null tenant id places the record on the host side for ABP's tenant filter.
            TenantId = tenantId;
            BillNo = billNo;
            ProjectName = projectName;
            ComponentCode = componentCode;
            ComponentName = componentName;
            ComponentPosition = componentPosition;
            // The pouring date is stored as text of up to 32 characters, so it is not parsed or
            // checked as a date here.
            PouringDate = pouringDate;
            // The number of test areas is not compared with the number of detail rows; nothing in
            // this class keeps the two in step.
            AreaCount = areaCount;
            Strength = strength;
            // This is a record-level carbonation depth; each detail row carries its own
            // CarbonationValue, and this constructor does not derive one from the other.
            CarbonationValue = carbonationValue;
            DetectionAngle = detectionAngle;
            DetectionSite = detectionSite;
            Basis = basis;
            PumpingMode = pumpingMode;
            BounceMode = bounceMode;
            CalibrationConclusion = calibrationConclusion;
            DeviceNo = deviceNo;
            // Longitude and latitude are plain doubles with no range check, so values outside
            // -180..180 and -90..90 are stored as given.
            Lng = lng;
            Lat = lat;
            MinValue = minValue;
            AverageValue = averageValue;
            // The standard deviation is kept as text, unlike the other results, so its formatting
            // is decided by the caller.
            StandardDeviation = standardDeviation;
            PresumptiveValue = presumptiveValue;
            StrengthConclusion = strengthConclusion;
            // The qualified flag comes from the caller; this class does not compute it from
            // PresumptiveValue or Strength.
            IsQualified = isQualified;
            // The closing fields are non-nullable, so a record that is not closed still holds
            // whatever Closer, CloseTime and ClosedContent values were passed in.
            IsClosed = isClosed;
            Closer = closer;
            CloseTime = closeTime;
            ClosedContent = closedContent;
            // SmsSendTime is a non-nullable DateTime, so an unsent message cannot be marked with
            // null; the phone numbers are one string of up to 2048 characters copied from the
            // caller.
            SmsSendTime = smsSendTime;
            SmsPhoneNumbers = smsPhoneNumbers;
        }
        #endregion


    }
}
