/*
 * Carries only the key of a patient independent cost record.
 */
namespace Rendanix.DataSync.Request;

/// <summary>
/// 带病人费用明细信息表）主键请求类
/// </summary>
[Serializable]
[Description("带病人费用明细信息表）主键请求类")]
[DisplayName("带病人费用明细信息表）主键请求类")]
public class KeyPatientCostsIndependentRequest : IBaseId
{
    /// <summary>
    /// {0} in the error message becomes the display name 主键Id.
    /// </summary>
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    [Required(ErrorMessage = "{0}不能为空")]
    public virtual long Id { get; set; }
}
