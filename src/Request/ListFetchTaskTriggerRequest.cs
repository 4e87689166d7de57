using Rendanix.Model;
using System;
using System.ComponentModel;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 获取抓取任务触发器列表请求类
/// </summary>
[Description("获取抓取任务触发器列表请求类")]
[DisplayName("获取抓取任务触发器列表请求类")]
[Serializable]
public class ListFetchTaskTriggerRequest : IRequest, IEntity
{
}
