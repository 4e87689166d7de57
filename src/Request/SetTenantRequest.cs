/*
 * Create-or-update payload for a tenant: its key, name, disabled flag and remark.
 */
using Rendanix.Model;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 设置租户请求类
/// </summary>
[Serializable]
[Description("设置租户请求类")]
[DisplayName("设置租户请求类")]
public class SetTenantRequest : IBaseId, IName, IRemark
{
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    public virtual long Id { get; set; }


    [Display(Name = "")]
    [DisplayName("")]
    public virtual string Name { get; set; }


    /// <summary>
    /// A bool defaults to false, so a tenant is enabled unless the request sets this field.
    /// </summary>
    [Display(Name = "已禁用")]
    [DisplayName("已禁用")]
    public virtual bool Disabled { get; set; }


    [Display(Name = "备注")]
    [DisplayName("备注")]
    public virtual string Remark { get; set; }
}
