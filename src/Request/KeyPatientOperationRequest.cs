using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Rendanix.Model;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 带病人手术记录信息主键请求类
/// </summary>
[Serializable]
[Description("带病人手术记录信息主键请求类")]
[DisplayName("带病人手术记录信息主键请求类")]
public class KeyPatientOperationRequest : IBaseId, IEntity, IRequest
{
    /// <summary>
    /// 主键Id
    /// </summary>
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0}不能为空")]
    public virtual long Id { get; set; }
}
