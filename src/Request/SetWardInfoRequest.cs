using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using Rendanix.Model;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 设置病房信息请求类
/// </summary>
[Serializable]
[Description("设置病房信息请求类")]
[DisplayName("设置病房信息请求类")]
public class SetWardInfoRequest : ITenantId, IOrgId, IOrder, IRemark, IBaseId, IOriginMd5, IExternalRequest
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
    /// 机构数据唯一标识
    /// </summary>
    [Display(Name = "机构数据唯一标识")]
    [DisplayName("机构数据唯一标识")]
    public virtual long OrgId { get; set; }

    /// <summary>
    /// 房间名称
    /// </summary>
    [Display(Name = "房间名称")]
    [DisplayName("房间名称")]
    public virtual string? WardName { get; set; }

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
    public virtual string? Remark { get; set; }

    #region OutId
    /// <summary>
    /// 提供程序名称
    /// </summary>
    [Display(Name = "提供程序名称")]
    [DisplayName("提供程序名称")]
    public virtual string? ProviderName { get; set; }

    /// <summary>
    /// 三方厂家数据唯一标识
    /// </summary>
    [Display(Name = "三方厂家数据唯一标识")]
    [DisplayName("三方厂家数据唯一标识")]
    public virtual string? OutId { get; set; }
    #endregion

    #region OriginMd5
    /// <summary>
    /// 源数据MD5
    /// </summary>
    [Display(Name = "源数据MD5")]
    [DisplayName("源数据MD5")]
    public virtual string? OriginMd5 { get; set; }
    #endregion

    /// <summary>
    /// 软删除
    /// </summary>
    [Display(Name = "软删除")]
    [DisplayName("软删除")]
    public virtual bool IsDeleted { get; set; }
}
