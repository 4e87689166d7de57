using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Rendanix.Model;

namespace Rendanix.DataSync.Response;

/// <summary>
/// 病人基础信息对象响应类
/// </summary>
[Serializable, Description("病人基础信息对象响应类"), DisplayName("病人基础信息对象响应类")]
public class PatientInfoResponse : IResponse, IEntity
{
    /// <summary>
    /// 主键Id
    /// </summary>
    [DisplayName("主键Id"), Display(Name = "主键Id")]
    public virtual long Id { get; set; }

    /// <summary>
    /// 租户Id
    /// </summary>
    [DisplayName("租户Id"), Display(Name = "租户Id")]
    public virtual long TenantId { get; set; }

    /// <summary>
    /// 病人姓名
    /// </summary>
    [DisplayName("病人姓名"), Display(Name = "病人姓名")]
    public virtual string PatientName { get; set; }

    /// <summary>
    /// 出生日期
    /// </summary>
    [DisplayName("出生日期"), Display(Name = "出生日期")]
    public virtual DateTime BirthDate { get; set; }

    /// <summary>
    /// 病人性别
    /// </summary>
    [DisplayName("病人性别"), Display(Name = "病人性别")]
    public virtual Gender Gender { get; set; }

    /// <summary>
    /// 证件类型
    /// </summary>
    [DisplayName("证件类型"), Display(Name = "证件类型")]
    public virtual CardType CardType { get; set; }

    /// <summary>
    /// 证件号码
    /// </summary>
    [DisplayName("证件号码"), Display(Name = "证件号码")]
    public virtual string IdCardNum { get; set; }

    /// <summary>
    /// 检索码
    /// </summary>
    [DisplayName("检索码"), Display(Name = "检索码")]
    public virtual string RetrievalCode { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [DisplayName("备注"), Display(Name = "备注")]
    public virtual string Remark { get; set; }

    /// <summary>
    /// 业务平台唯一标识
    /// </summary>
    [DisplayName("业务平台唯一标识"), Display(Name = "业务平台唯一标识")]
    public virtual long BusinessId { get; set; }

    /// <summary>
    /// 提供程序名称
    /// </summary>
    [DisplayName("提供程序名称"), Display(Name = "提供程序名称")]
    public virtual string ProviderName { get; set; }

    /// <summary>
    /// 三方厂家数据病人唯一标识
    /// </summary>
    [DisplayName("三方厂家数据病人唯一标识"), Display(Name = "三方厂家数据病人唯一标识")]
    public virtual string OutId { get; set; }

    /// <summary>
    /// 最新更新时间
    /// </summary>
    [DisplayName("最新更新时间"), Display(Name = "最新更新时间")]
    public virtual DateTime LatestTime { get; set; }

    /// <summary>
    /// 同步状态
    /// </summary>
    [DisplayName("同步状态"), Display(Name = "同步状态")]
    public virtual int SyncStatus { get; set; }

    /// <summary>
    /// 同步到业务平台时间
    /// </summary>
    [DisplayName("同步到业务平台时间"), Display(Name = "同步到业务平台时间")]
    public virtual DateTime SyncBusinessTime { get; set; }

    /// <summary>
    /// 创建时间
    /// </summary>
    [DisplayName("创建时间"), Display(Name = "创建时间")]
    public virtual DateTime? CreateTime { get; set; }

    /// <summary>
    /// 更新时间
    /// </summary>
    [DisplayName("更新时间"), Display(Name = "更新时间")]
    public virtual DateTime? ModifyTime { get; set; }

    /// <summary>
    /// 软删除
    /// </summary>
    [DisplayName("软删除"), Display(Name = "软删除")]
    public virtual bool IsDeleted { get; set; }
}
