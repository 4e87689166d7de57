using System;
using System.ComponentModel;
using Rendanix.Model;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 获取病人转科信息列表请求类
/// </summary>
[Serializable]
[Description("获取病人转科信息列表请求类")]
[DisplayName("获取病人转科信息列表请求类")]
public class ListPatientTransferOrgRequest : IRequest, IEntity
{
}
