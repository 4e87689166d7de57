using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Rendanix.Model;

namespace Rendanix.DataSync.Response;

/// <summary>
/// 数据拉取/推送适配器对象响应类
/// </summary>
[Serializable]
[Description("数据拉取/推送适配器对象响应类")]
[DisplayName("数据拉取/推送适配器对象响应类")]
public class AdaptersResponse: IResponse, IEntity
{
    /// <summary>
    /// 主键Id
    /// </summary>
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    public virtual long Id { get; set; } 
    /// <summary>
    /// 床位名称
    /// </summary>
    [Display(Name = "床位名称")]
    [DisplayName("床位名称")]
    public virtual string? Name { get; set; } 
    /// <summary>
    /// 适配器程序集名
    /// </summary>
    [Display(Name = "适配器程序集名")]
    [DisplayName("适配器程序集名")]
    public virtual string? AssemblyName { get; set; } 
    /// <summary>
    /// 备注
    /// </summary>
    [Display(Name = "备注")]
    [DisplayName("备注")]
    public virtual string? Remark { get; set; } 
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
    /// <summary>
    /// 采集方式
    /// </summary>
    [Display(Name = "采集方式")]
    [DisplayName("采集方式")]
    public virtual CollectMethod CollectMethod { get; set; } = CollectMethod.Pull;
}
