using Rendanix.Model.Request;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 获取租户平台关系分页列表请求类
/// </summary>
[Serializable]
[Description("获取租户平台关系分页列表请求类")]
[DisplayName("获取租户平台关系分页列表请求类")]
public class PageTenantPlatformRequest : PageRequest
{
}
