using System;
using System.ComponentModel;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 获取病人手术记录信息分页列表请求类
/// </summary>
[Serializable]
[Description("获取病人手术记录信息分页列表请求类")]
[DisplayName("获取病人手术记录信息分页列表请求类")]
public class PagePatientOperationRequest : PageRequest
{
}
