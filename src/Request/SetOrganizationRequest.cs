using Rendanix.Model;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 设置医院机构信息请求类
/// </summary>
[Description("设置医院机构信息请求类")]
[DisplayName("设置医院机构信息请求类")]
[Serializable]
public class SetOrganizationRequest : ITenantId, IEntity, IHierarchy, IBaseId, IOrder, IRemark, IName, IOriginMd5, IExternalRequest, IRequest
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
    /// 父Id
    /// </summary>
    [Display(Name = "父Id")]
    [DisplayName("父Id")]
    public virtual long ParentId { get; set; }

    /// <summary>
    /// 名称
    /// </summary>
    [Display(Name = "名称")]
    [DisplayName("名称")]
    public virtual string Name { get; set; }

    /// <summary>
    /// 机构类别
    /// </summary>
    [Display(Name = "机构类别")]
    [DisplayName("机构类别")]
    public virtual int OrgType { get; set; }

    /// <summary>
    /// 排序
    /// </summary>
    [Display(Name = "排序")]
    [DisplayName("排序")]
    public virtual int OrderNo { get; set; }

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
    /// 三方厂家数据唯一标识
    /// </summary>
    [Display(Name = "三方厂家数据唯一标识")]
    [DisplayName("三方厂家数据唯一标识")]
    public virtual string OutId { get; set; }

    /// <summary>
    /// 源数据MD5
    /// </summary>
    [Display(Name = "源数据MD5")]
    [DisplayName("源数据MD5")]
    public virtual string OriginMd5 { get; set; }

    /// <summary>
    /// 软删除
    /// </summary>
    [Display(Name = "软删除")]
    [DisplayName("软删除")]
    public virtual bool IsDeleted { get; set; }
}
