/*
 * Defines a serializable data carrier for one department transfer during a hospital stay: source
 * and target organisation ids, the time the patient left and the time the target received them,
 * the reason, the operator who performed the transfer, and sync bookkeeping. The class description
 * marks it as the list-element form. Its properties match PatientTransferOrgResponse exactly. All
 * members are public virtual auto-properties carrying Display and DisplayName labels.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Mapster;
using System;
using Rendanix.Model;
namespace Rendanix.DataSync.Response
{
    /// <summary>
    /// FromTime and ToTime are independent non-nullable DateTimes that default to
    /// DateTime.MinValue, and nothing here requires ToTime to follow FromTime. FromOrgId and
    /// ToOrgId are likewise unconstrained and may hold the same value. OperateUserId and
    /// OperateUserName are stored side by side with no link between them enforced. The soft-delete
    /// flag is named IsDelete, so name-based mapping such as Mapster's default pairs it only with a
    /// member of that exact name.
    /// </summary>
    [Description("病人转科信息列表元素响应类")]
    [DisplayName("病人转科信息列表元素响应类")]
    [Serializable]
    public class PatientTransferOrgItemResponse : IResponse, IEntity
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
        /// 转出科室ID，机构数据唯一标识
        /// </summary>
        [Display(Name = "转出科室ID，机构数据唯一标识")]
        [DisplayName("转出科室ID，机构数据唯一标识")]
        public virtual long FromOrgId { get; set; }

        /// <summary>
        /// 转出时间
        /// </summary>
        [Display(Name = "转出时间")]
        [DisplayName("转出时间")]
        public virtual DateTime FromTime { get; set; }

        /// <summary>
        /// 转入科室ID，机构数据唯一标识
        /// </summary>
        [Display(Name = "转入科室ID，机构数据唯一标识")]
        [DisplayName("转入科室ID，机构数据唯一标识")]
        public virtual long ToOrgId { get; set; }

        /// <summary>
        /// 转入科室接收时间
        /// </summary>
        [Display(Name = "转入科室接收时间")]
        [DisplayName("转入科室接收时间")]
        public virtual DateTime ToTime { get; set; }

        /// <summary>
        /// 转科原因
        /// </summary>
        [Display(Name = "转科原因")]
        [DisplayName("转科原因")]
        public virtual string TransferOrgCause { get; set; }

        /// <summary>
        /// 转科操作员ID，操作员数据唯一标识
        /// </summary>
        [Display(Name = "转科操作员ID，操作员数据唯一标识")]
        [DisplayName("转科操作员ID，操作员数据唯一标识")]
        public virtual long OperateUserId { get; set; }

        /// <summary>
        /// 转科操作人名称
        /// </summary>
        [Display(Name = "转科操作人名称")]
        [DisplayName("转科操作人名称")]
        public virtual string OperateUserName { get; set; }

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
        /// 三方厂家数据转科唯一标识
        /// </summary>
        [Display(Name = "三方厂家数据转科唯一标识")]
        [DisplayName("三方厂家数据转科唯一标识")]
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
        public virtual bool IsDelete { get; set; }
    }
}
