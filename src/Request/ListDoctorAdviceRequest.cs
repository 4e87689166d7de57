namespace Rendanix.DataSync.Request;

/// <summary>
///  获取病人医嘱信息列表请求类
/// </summary>
[Description("获取病人医嘱信息列表请求类")]
[DisplayName("获取病人医嘱信息列表请求类")]
[Serializable]
public class ListDoctorAdviceRequest : IRequest
{
}
