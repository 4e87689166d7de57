using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using Rendanix.Model;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 带病房信息主键请求类
/// </summary>
[Serializable]
[Description("带病房信息主键请求类")]
[DisplayName("带病房信息主键请求类")]
public class KeyWardInfoRequest : IBaseId, IRequest
{
    /// <summary>
    /// 主键Id
    /// </summary>
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    [Required(ErrorMessage = "{0}不能为空")]
    public virtual long Id { get; set; }
}
