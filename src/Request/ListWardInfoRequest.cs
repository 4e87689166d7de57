using System;
using System.ComponentModel;

using Rendanix.Model;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 获取病房信息列表请求类
/// </summary>
[Serializable]
[Description("获取病房信息列表请求类")]
[DisplayName("获取病房信息列表请求类")]
public class ListWardInfoRequest : IRequest
{

}
