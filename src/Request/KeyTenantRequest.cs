/*
 * Identifies a single tenant by its primary key; a failed validation shows the "{0}不能为空" message
 * with the display name filled in.
 */
using Rendanix.Model;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 带租户主键请求类
/// </summary>
[Serializable]
[Description("带租户主键请求类")]
[DisplayName("带租户主键请求类")]
public class KeyTenantRequest : IBaseId
{
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    [Required(ErrorMessage = "{0}不能为空")]
    public virtual long Id { get; set; }
}
