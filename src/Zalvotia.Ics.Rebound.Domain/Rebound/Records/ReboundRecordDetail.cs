/*
 * Defines the per-area result row of a rebound test. It holds the raw readings for one test area
 * and the chain of values derived from them, from the average through the angle and
 * pouring-surface corrections to the converted strength. Each row points to its parent record
 * through RecordId and is numbered by Index. It has no audit fields, and IMultiTenant lets ABP
 * filter it by TenantId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Rebound.Records
{
    /// <summary>
    /// 回弹检测记录详情
    /// </summary>
    public class ReboundRecordDetail : Entity<Guid>, IMultiTenant
    {
        /// <summary>
        /// 租户id
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 父记录id
        /// </summary>
        public Guid RecordId { get; set; }
        /// <summary>
        /// 测区号
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// 回弹值值
        /// </summary>
        public string Values { get; set; }
        /// <summary>
        /// 非角度平均值
        /// </summary>
        public double AverageValue { get; set; }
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
        /// 角度修正值
        /// </summary>
        public double AngleCorrectionValue { get; set; }
        /// <summary>
        /// 角度修正后回弹值
        /// </summary>
        public double ReboundValueAfterAngleCorrection { get; set; }
        /// <summary>
        /// 浇筑面修正值
        /// </summary>
        public double CorrectionValueOfPouringSurface { get; set; }
        /// <summary>
        /// 浇筑面修正后回弹值
        /// </summary>
        public double ReboundValueAfterCorrectionOfPouringSurface { get; set; }
        /// <summary>
        /// 测区全高等效强度值
        /// </summary>
        public double StrengthConversionValueOfSurveyArea { get; set; }

        #region construct
        /// <summary>
        /// 构造函数
        /// </summary>
        protected ReboundRecordDetail()
        {

        }

        /// <summary>
        /// Stores every value as supplied; none of the corrected values or the strength is computed
        /// here, so whether they agree with one another depends on the caller.
        /// </summary>
        public ReboundRecordDetail(
            Guid id, 
            Guid? tenantId, 
            Guid recordId, 
            int index, 
            string values, 
            double averageValue, 
            double carbonationValue, 
            string detectionAngle, 
            string detectionSite, 
            double angleCorrectionValue, 
            double reboundValueAfterAngleCorrection, 
            double correctionValueOfPouringSurface, 
            double reboundValueAfterCorrectionOfPouringSurface, 
            double strengthConversionValueOfSurveyArea) : base(id)
        {
            TenantId = tenantId;
            // RecordId is a plain Guid with no navigation property, so this class does not check
            // that the parent record exists.
            RecordId = recordId;
            // Index is the test-area number; nothing here keeps it unique within a record or
            // within the parent's AreaCount.
            Index = index;
            // Values holds the raw readings as one string with no MaxLength attribute, unlike the
            // other strings in this class, and its format is not parsed here.
            Values = values;
            AverageValue = averageValue;
            CarbonationValue = carbonationValue;
            DetectionAngle = detectionAngle;
            DetectionSite = detectionSite;
            AngleCorrectionValue = angleCorrectionValue;
            ReboundValueAfterAngleCorrection = reboundValueAfterAngleCorrection;
            CorrectionValueOfPouringSurface = correctionValueOfPouringSurface;
            ReboundValueAfterCorrectionOfPouringSurface = reboundValueAfterCorrectionOfPouringSurface;
            StrengthConversionValueOfSurveyArea = strengthConversionValueOfSurveyArea;
        }
        #endregion

    }
}
