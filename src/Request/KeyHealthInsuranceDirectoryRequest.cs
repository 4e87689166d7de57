using Rendanix.Model;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 带医保报销目录信息主键请求类
/// </summary>
[Description("带医保报销目录信息主键请求类")]
[DisplayName("带医保报销目录信息主键请求类")]
[Serializable]
public class KeyHealthInsuranceDirectoryRequest : IBaseId, IEntity, IRequest
{
    /// <summary>
    /// 主键 Id
    /// </summary>
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    [Required(ErrorMessage = "{0}不能为空")]
    public virtual long Id { get; set; }
}
