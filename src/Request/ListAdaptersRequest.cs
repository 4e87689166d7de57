namespace Rendanix.DataSync.Request;

/// <summary>
///  获取数据拉取/推送适配器列表请求类
/// </summary>
[Description("获取数据拉取/推送适配器列表请求类")]
[DisplayName("获取数据拉取/推送适配器列表请求类")]
[Serializable]
public class ListAdaptersRequest : IRequest
{
}
