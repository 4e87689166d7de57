using Rendanix.Model;
using System;
using System.ComponentModel;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 获取机构负责人信息列表请求类
/// </summary>
[Description("获取机构负责人信息列表请求类")]
[DisplayName("获取机构负责人信息列表请求类")]
[Serializable]
public class ListOrgLeaderInfoRequest : IRequest, IEntity
{
}
