using Rendanix.Model;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 设置医保报销目录信息请求类
/// </summary>
[Description("设置医保报销目录信息请求类")]
[DisplayName("设置医保报销目录信息请求类")]
[Serializable]
public class SetHealthInsuranceDirectoryRequest : ITenantId, IEntity, IRemark, IBaseId, IOriginMd5, IExternalRequest, IRequest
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
    /// 分类编码
    /// </summary>
    [Display(Name = "分类编码")]
    [DisplayName("分类编码")]
    public virtual string ClassificationCode { get; set; }

    /// <summary>
    /// 分类名称
    /// </summary>
    [Display(Name = "分类名称")]
    [DisplayName("分类名称")]
    public virtual string ClassificationName { get; set; }

    /// <summary>
    /// 药品类别
    /// </summary>
    [Display(Name = "药品类别")]
    [DisplayName("药品类别")]
    public virtual string DrugType { get; set; }

    /// <summary>
    /// 项目编码
    /// </summary>
    [Display(Name = "项目编码")]
    [DisplayName("项目编码")]
    public virtual string ItemCoding { get; set; }

    /// <summary>
    /// 项目名称
    /// </summary>
    [Display(Name = "项目名称")]
    [DisplayName("项目名称")]
    public virtual string ItemName { get; set; }

    /// <summary>
    /// 报销比例
    /// </summary>
    [Display(Name = "报销比例")]
    [DisplayName("报销比例")]
    public virtual string Ratio { get; set; }

    /// <summary>
    /// 是否停用
    /// </summary>
    [Display(Name = "是否停用")]
    [DisplayName("是否停用")]
    public virtual bool IsStop { get; set; }

    /// <summary>
    /// 启用时间
    /// </summary>
    [Display(Name = "启用时间")]
    [DisplayName("启用时间")]
    public virtual DateTime ActiveTime { get; set; }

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
    /// 三方厂家住院费用明细数据唯一标识
    /// </summary>
    [Display(Name = "三方厂家住院费用明细数据唯一标识")]
    [DisplayName("三方厂家住院费用明细数据唯一标识")]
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
