using Rendanix.Model;
using System;
using System.ComponentModel;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 获取医保报销目录信息列表请求类
/// </summary>
[Description("获取医保报销目录信息列表请求类")]
[DisplayName("获取医保报销目录信息列表请求类")]
[Serializable]
public class ListHealthInsuranceDirectoryRequest : IRequest, IEntity
{
}
