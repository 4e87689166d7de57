using Rendanix.Model;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 获取同步项列表请求类
/// </summary>
[Serializable]
[Description("获取同步项列表请求类")]
[DisplayName("获取同步项列表请求类")]
public class ListSyncItemsRequest : IRequest
{
}
