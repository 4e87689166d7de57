/*
 * Carries only the key of a patient childbirth record.
 */
namespace Rendanix.DataSync.Request;

/// <summary>
/// 带病人分娩信息主键请求类
/// </summary>
[Serializable]
[Description("带病人分娩信息主键请求类")]
[DisplayName("带病人分娩信息主键请求类")]
public class KeyPatientChildbirthRequest : IBaseId
{
    /// <summary>
    /// {0} in the error message becomes the display name.
    /// </summary>
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    [Required(ErrorMessage = "{0}不能为空")]
    public virtual long Id { get; set; }
}
