using Rendanix.Model;
using Rendanix.Model.Request;
using System;
using System.ComponentModel;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 获取抓取任务触发器分页列表请求类
/// </summary>
[Description("获取抓取任务触发器分页列表请求类")]
[DisplayName("获取抓取任务触发器分页列表请求类")]
[Serializable]
public class PageFetchTaskTriggerRequest : PageRequest
{
}
