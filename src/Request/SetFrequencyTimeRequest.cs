using Rendanix.Model;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 设置医嘱频次执行时间节点信息请求类
/// </summary>
[Description("设置医嘱频次执行时间节点信息请求类")]
[DisplayName("设置医嘱频次执行时间节点信息请求类")]
[Serializable]
public class SetFrequencyTimeRequest : ITenantId, IEntity, IOrgId, IRemark, IBaseId, IOriginMd5, IExternalRequest, IRequest
{
    /// <summary>
    /// 主键 Id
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
    /// 医嘱频次信息 Id
    /// </summary>
    [Display(Name = "医嘱频次信息 Id")]
    [DisplayName("医嘱频次信息 Id")]
    public virtual long FrequencyId { get; set; }

    /// <summary>
    /// 所属科室ID，机构数据唯一标识
    /// </summary>
    [Display(Name = "所属科室ID，机构数据唯一标识")]
    [DisplayName("所属科室ID，机构数据唯一标识")]
    public virtual long OrgId { get; set; }

    /// <summary>
    /// 时间节点
    /// </summary>
    [Display(Name = "时间节点")]
    [DisplayName("时间节点")]
    public virtual string TimeNode { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [Display(Name = "备注")]
    [DisplayName("备注")]
    public virtual string Remark { get; set; }

    /// <summary>
    /// 提供程序名称
    /// </summary>
    [Display(Name = "提供程序名称")]
    [DisplayName("提供程序名称")]
    public virtual string ProviderName { get; set; }

    /// <summary>
    /// 三方厂家数据频次唯一标识
    /// </summary>
    [Display(Name = "三方厂家数据频次唯一标识")]
    [DisplayName("三方厂家数据频次唯一标识")]
    public virtual string OutId { get; set; }

    /// <summary>
    /// 源数据MD5
    /// </summary>
    [Display(Name = "源数据MD5")]
    [DisplayName("源数据MD5")]
    public virtual string OriginMd5 { get; set; }
}
