using Rendanix.Model;
using Rendanix.Model.Request;
using System;
using System.ComponentModel;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 获取医院机构信息分页列表请求类
/// </summary>
[Description("获取医院机构信息分页列表请求类")]
[DisplayName("获取医院机构信息分页列表请求类")]
[Serializable]
public class PageOrganizationRequest : PageRequest
{
}
