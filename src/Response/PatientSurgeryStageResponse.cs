/*
 * Defines a serializable data carrier for a single surgery scheduling record linked to a hospital
 * stay. It covers pre-operative diagnosis, surgery name and body part, an integer anaesthesia
 * code, application, scheduling and surgery times, scheduled and current sequence numbers,
 * cancellation state, and sync bookkeeping. Its property set matches
 * PatientSurgeryStageItemResponse member for member; the class name and the class-level
 * description are the only differences. A property added to one of them needs the same addition in
 * the other if name-based conversion between them is to stay complete.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Mapster;
using System;
using Rendanix.Model;
namespace Rendanix.DataSync.Response
{
    /// <summary>
    /// The three surgery DateTime members are non-nullable, so an unfilled record reports
    /// DateTime.MinValue for them rather than null; only CreateTime and ModifyTime use null for
    /// "not set". NarcosisType, SurgerySerial, NowSerial and SyncStatus are plain ints that default
    /// to 0, with no allowed range defined in this class. IsRepeal defaults to false, so a newly
    /// created instance reads as not cancelled. IsDeleted marks a soft delete: the record is
    /// flagged rather than removed.
    /// </summary>
    [Description("病人手术排台信息对象响应类")]
    [DisplayName("病人手术排台信息对象响应类")]
    [Serializable]
    public class PatientSurgeryStageResponse : IResponse, IEntity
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
        /// 病人住院信息唯一标识
        /// </summary>
        [Display(Name = "病人住院信息唯一标识")]
        [DisplayName("病人住院信息唯一标识")]
        public virtual long BeHospitalizedId { get; set; }

        /// <summary>
        /// 病人所属机构ID，机构数据唯一标识
        /// </summary>
        [Display(Name = "病人所属机构ID，机构数据唯一标识")]
        [DisplayName("病人所属机构ID，机构数据唯一标识")]
        public virtual long OrgId { get; set; }

        /// <summary>
        /// 手术前临床诊断结果
        /// </summary>
        [Display(Name = "手术前临床诊断结果")]
        [DisplayName("手术前临床诊断结果")]
        public virtual string Diagenose { get; set; }

        /// <summary>
        /// 手术名称
        /// </summary>
        [Display(Name = "手术名称")]
        [DisplayName("手术名称")]
        public virtual string SurgeryName { get; set; }

        /// <summary>
        /// 手术申请时间
        /// </summary>
        [Display(Name = "手术申请时间")]
        [DisplayName("手术申请时间")]
        public virtual DateTime ApplicatTime { get; set; }

        /// <summary>
        /// 手术排台时间
        /// </summary>
        [Display(Name = "手术排台时间")]
        [DisplayName("手术排台时间")]
        public virtual DateTime StageTime { get; set; }

        /// <summary>
        /// 手术时间
        /// </summary>
        [Display(Name = "手术时间")]
        [DisplayName("手术时间")]
        public virtual DateTime SurgeryTime { get; set; }

        /// <summary>
        /// 手术排台台次
        /// </summary>
        [Display(Name = "手术排台台次")]
        [DisplayName("手术排台台次")]
        public virtual int SurgerySerial { get; set; }

        /// <summary>
        /// 当前进行手术排台台次
        /// </summary>
        [Display(Name = "当前进行手术排台台次")]
        [DisplayName("当前进行手术排台台次")]
        public virtual int NowSerial { get; set; }

        /// <summary>
        /// 手术部位
        /// </summary>
        [Display(Name = "手术部位")]
        [DisplayName("手术部位")]
        public virtual string SurgeryPart { get; set; }

        /// <summary>
        /// 麻醉方式
        /// </summary>
        [Display(Name = "麻醉方式")]
        [DisplayName("麻醉方式")]
        public virtual int NarcosisType { get; set; }

        /// <summary>
        /// 是否撤销
        /// </summary>
        [Display(Name = "是否撤销")]
        [DisplayName("是否撤销")]
        public virtual bool IsRepeal { get; set; }

        /// <summary>
        /// 撤销原因
        /// </summary>
        [Display(Name = "撤销原因")]
        [DisplayName("撤销原因")]
        public virtual string RepealCause { get; set; }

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
        /// 三方厂家数据病人手术排台信息唯一标识
        /// </summary>
        [Display(Name = "三方厂家数据病人手术排台信息唯一标识")]
        [DisplayName("三方厂家数据病人手术排台信息唯一标识")]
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
