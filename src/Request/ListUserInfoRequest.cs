using Rendanix.Model;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 获取操作员用户列表请求类
/// </summary>
[Serializable]
[Description("获取操作员用户列表请求类")]
[DisplayName("获取操作员用户列表请求类")]
public class ListUserInfoRequest : IRequest
{
}
