/*
 * Request body with only an operator user's primary key, validated the same way as the other
 * single-key requests.
 */
using Rendanix.Model;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 带操作员用户主键请求类
/// </summary>
[Serializable]
[Description("带操作员用户主键请求类")]
[DisplayName("带操作员用户主键请求类")]
public class KeyUserInfoRequest : IBaseId
{
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    [Required(ErrorMessage = "{0}不能为空")]
    public virtual long Id { get; set; }
}
