/*
 * Defines a serializable data carrier for one patient visit record: tenant, patient, organisation
 * and doctor identifiers, visit details, contact fields, and bookkeeping for syncing with a
 * business platform. It has no behaviour of its own. Every member is a public virtual
 * auto-property, so code that builds or reads the response sets values directly, and a derived
 * class may override any of them. The Display and DisplayName attributes give each property the
 * same Chinese label, which reflection-based tooling can read through
 * System.ComponentModel.DataAnnotations or TypeDescriptor.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Mapster;
using System;
using Rendanix.Model;
namespace Rendanix.DataSync.Response
{
    /// <summary>
    /// Unless assigned, the non-nullable DateTime members (RegistrationTime, ClinicTime, LatestTime
    /// and SyncBusinessTime) hold DateTime.MinValue, while CreateTime and ModifyTime are nullable
    /// and stay null. A consumer can therefore tell an unset audit time by null, but must compare
    /// against MinValue to find an unset visit or sync time. Numeric ids and OutServiceNumber
    /// default to 0, and strings default to null. Age is text, so no numeric range applies to it.
    /// PatientType and SyncStatus are bare ints with no values defined here.
    /// </summary>
    [Description("病人门诊信息对象响应类")]
    [DisplayName("病人门诊信息对象响应类")]
    [Serializable]
    public class PatientOutServiceResponse : IResponse, IEntity
    {
        /// <summary>
        /// 主键Id 
        /// </summary>
        [Display(Name = "主键Id")]
        [DisplayName("主键Id")]
        public virtual long Id { get; set; }

        /// <summary>
        /// 租户Id 
        /// </summary>
        [Display(Name = "租户Id")]
        [DisplayName("租户Id")]
        public virtual long TenantId { get; set; }

        /// <summary>
        /// 病人唯一标识
        /// </summary>
        [Display(Name = "病人唯一标识")]
        [DisplayName("病人唯一标识")]
        public virtual long PatientId { get; set; }

        /// <summary>
        /// 机构数据唯一标识
        /// </summary>
        [Display(Name = "机构数据唯一标识")]
        [DisplayName("机构数据唯一标识")]
        public virtual long OrgId { get; set; }

        /// <summary>
        /// 病人年龄
        /// </summary>
        [Display(Name = "病人年龄")]
        [DisplayName("病人年龄")]
        public virtual string Age { get; set; }

        /// <summary>
        /// 诊断结果
        /// </summary>
        [Display(Name = "诊断结果")]
        [DisplayName("诊断结果")]
        public virtual string Diagenose { get; set; }

        /// <summary>
        /// 诊断结果编码
        /// </summary>
        [Display(Name = "诊断结果编码")]
        [DisplayName("诊断结果编码")]
        public virtual string DiagenoseCode { get; set; }

        /// <summary>
        /// 就诊次数
        /// </summary>
        [Display(Name = "就诊次数")]
        [DisplayName("就诊次数")]
        public virtual int OutServiceNumber { get; set; }

        /// <summary>
        /// 就诊医生ID，操作员数据唯一标识
        /// </summary>
        [Display(Name = "就诊医生ID，操作员数据唯一标识")]
        [DisplayName("就诊医生ID，操作员数据唯一标识")]
        public virtual long DutyDoctorId { get; set; }

        /// <summary>
        /// 就诊医生名称
        /// </summary>
        [Display(Name = "就诊医生名称")]
        [DisplayName("就诊医生名称")]
        public virtual string DutyDoctorName { get; set; }

        /// <summary>
        /// 挂号时间
        /// </summary>
        [Display(Name = "挂号时间")]
        [DisplayName("挂号时间")]
        public virtual DateTime RegistrationTime { get; set; }

        /// <summary>
        /// 就诊时间
        /// </summary>
        [Display(Name = "就诊时间")]
        [DisplayName("就诊时间")]
        public virtual DateTime ClinicTime { get; set; }

        /// <summary>
        /// 病人职业
        /// </summary>
        [Display(Name = "病人职业")]
        [DisplayName("病人职业")]
        public virtual string Job { get; set; }

        /// <summary>
        /// 病人联系电话
        /// </summary>
        [Display(Name = "病人联系电话")]
        [DisplayName("病人联系电话")]
        public virtual string LinkPhone { get; set; }

        /// <summary>
        /// 病人联系地址
        /// </summary>
        [Display(Name = "病人联系地址")]
        [DisplayName("病人联系地址")]
        public virtual string Address { get; set; }

        /// <summary>
        /// 紧急联系电话
        /// </summary>
        [Display(Name = "紧急联系电话")]
        [DisplayName("紧急联系电话")]
        public virtual string UrgencyPhone { get; set; }

        /// <summary>
        /// 病人类别
        /// </summary>
        [Display(Name = "病人类别")]
        [DisplayName("病人类别")]
        public virtual int PatientType { get; set; }

        /// <summary>
        /// 检索码
        /// </summary>
        [Display(Name = "检索码")]
        [DisplayName("检索码")]
        public virtual string RetrievalCode { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Display(Name = "备注")]
        [DisplayName("备注")]
        public virtual string Remark { get; set; }

        /// <summary>
        /// 业务平台唯一标识
        /// </summary>
        [Display(Name = "业务平台唯一标识")]
        [DisplayName("业务平台唯一标识")]
        public virtual long BusinessId { get; set; }

        /// <summary>
        /// 提供程序名称
        /// </summary>
        [Display(Name = "提供程序名称")]
        [DisplayName("提供程序名称")]
        public virtual string ProviderName { get; set; }

        /// <summary>
        /// 三方厂家数据病人唯一标识
        /// </summary>
        [Display(Name = "三方厂家数据病人唯一标识")]
        [DisplayName("三方厂家数据病人唯一标识")]
        public virtual string OutId { get; set; }

        /// <summary>
        /// 最新更新时间
        /// </summary>
        [Display(Name = "最新更新时间")]
        [DisplayName("最新更新时间")]
        public virtual DateTime LatestTime { get; set; }

        /// <summary>
        /// 同步状态
        /// </summary>
        [Display(Name = "同步状态")]
        [DisplayName("同步状态")]
        public virtual int SyncStatus { get; set; }

        /// <summary>
        /// 同步到业务平台时间
        /// </summary>
        [Display(Name = "同步到业务平台时间")]
        [DisplayName("同步到业务平台时间")]
        public virtual DateTime SyncBusinessTime { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Display(Name = "创建时间")]
        [DisplayName("创建时间")]
        public virtual DateTime? CreateTime { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        [Display(Name = "更新时间")]
        [DisplayName("更新时间")]
        public virtual DateTime? ModifyTime { get; set; }

        /// <summary>
        /// 软删除
        /// </summary>
        [Display(Name = "软删除")]
        [DisplayName("软删除")]
        public virtual bool IsDeleted { get; set; }
    }
}
