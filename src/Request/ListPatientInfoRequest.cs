namespace Rendanix.DataSync.Request;

/// <summary>
/// 获取病人基础信息列表请求类
/// </summary>
[Serializable]
[Description("获取病人基础信息列表请求类")]
[DisplayName("获取病人基础信息列表请求类")]
public class ListPatientInfoRequest : IRequest
{
}
