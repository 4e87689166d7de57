using Rendanix.Model;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Response
{
    /// <summary> 
    /// <para>表名：PatientChildbirth</para>
    /// <para>表描述：病人分娩信息对象响应类</para>
    /// </summary>
    [Serializable]
    [Description("病人分娩信息对象响应类")]
    [DisplayName("病人分娩信息对象响应类")]
    public class PatientChildbirthResponse : IResponse, IEntity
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
        /// 病人机构ID，机构数据唯一标识
        /// </summary>
        [Display(Name = "病人机构ID，机构数据唯一标识")]
        [DisplayName("病人机构ID，机构数据唯一标识")]
        public virtual long OrgId { get; set; }

        /// <summary>
        /// 分娩时间
        /// </summary>
        [Display(Name = "分娩时间")]
        [DisplayName("分娩时间")]
        public virtual DateTime ChildbirthDate { get; set; }

        /// <summary>
        /// 是否撤销分娩
        /// </summary>
        [Display(Name = "是否撤销分娩")]
        [DisplayName("是否撤销分娩")]
        public virtual bool IsRepeal { get; set; }

        /// <summary>
        /// 分娩撤销时间
        /// </summary>
        [Display(Name = "分娩撤销时间")]
        [DisplayName("分娩撤销时间")]
        public virtual DateTime RepealTime { get; set; }

        /// <summary>
        /// 分娩撤销原因
        /// </summary>
        [Display(Name = "分娩撤销原因")]
        [DisplayName("分娩撤销原因")]
        public virtual string? RepealCause { get; set; }

        /// <summary>
        /// 检索码
        /// </summary>
        [Display(Name = "检索码")]
        [DisplayName("检索码")]
        public virtual string? RetrievalCode { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Display(Name = "备注")]
        [DisplayName("备注")]
        public virtual string? Remark { get; set; }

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
        /// 三方厂家数据分娩唯一标识
        /// </summary>
        [Display(Name = "三方厂家数据分娩唯一标识")]
        [DisplayName("三方厂家数据分娩唯一标识")]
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
