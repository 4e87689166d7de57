/*
 * Request body that holds only the primary key of a third-party platform; validation messages put
 * its display name in place of {0}.
 */
using Rendanix.Model;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 带第三方平台主键请求类
/// </summary>
[Serializable]
[Description("带第三方平台主键请求类")]
[DisplayName("带第三方平台主键请求类")]
public class KeyPlatformRequest : IBaseId
{
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    [Required(ErrorMessage = "{0}不能为空")]
    public virtual long Id { get; set; }
}
