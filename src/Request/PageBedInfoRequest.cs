namespace Rendanix.DataSync.Request;

/// <summary>
///  获取床位信息分页列表请求类
/// </summary>
[Description("获取床位信息分页列表请求类")]
[DisplayName("获取床位信息分页列表请求类")]
[Serializable]
public class PageBedInfoRequest : PageRequest
{
}
