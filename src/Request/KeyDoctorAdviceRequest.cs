namespace Rendanix.DataSync.Request;

/// <summary>
///  带病人医嘱信息主键请求类
/// </summary>
[Description("带病人医嘱信息主键请求类")]
[DisplayName("带病人医嘱信息主键请求类")]
[Serializable]
public class KeyDoctorAdviceRequest : IBaseId, IRequest
{
    /// <summary>
    ///主键Id
    /// </summary>
    [Display(Name ="主键Id")]
    [DisplayName("主键Id")]
    [Required(ErrorMessage="{0}不能为空")]
    public virtual long Id { get; set; }
}
