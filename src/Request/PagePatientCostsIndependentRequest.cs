namespace Rendanix.DataSync.Request;

/// <summary>
/// 获取病人费用明细信息表）分页列表请求类
/// </summary>
[Serializable]
[Description("获取病人费用明细信息表）分页列表请求类")]
[DisplayName("获取病人费用明细信息表）分页列表请求类")]
public class PagePatientCostsIndependentRequest : PageRequest
{
}
