using System.ComponentModel;
using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model;
using Rendanix.Model.Request;
using DotNetCore.CAP;
using Furion;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 病人费用明细信息表）服务接口
/// </summary>
[Description("病人费用明细信息表）服务接口")]
public interface IPatientCostsIndependentService : ISyncService
{
    /// <summary>
    /// 获取病人费用明细信息表）分页列表
    /// </summary>
    /// <param name="request">分页请求</param>
    /// <returns>病人费用明细信息表）分页列表</returns>
    [DisplayName("获取病人费用明细信息表）分页列表")]
    Task<IPagedList<PatientCostsIndependentItemResponse>> PageAsync(PagePatientCostsIndependentRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人费用明细信息表）列表
    /// </summary>
    /// <param name="request">获取病人费用明细信息表）列表请求</param>
    /// <returns>病人费用明细信息表）列表</returns>
    [DisplayName("获取病人费用明细信息表）列表")]
    Task<IEnumerable<PatientCostsIndependentItemResponse>> GetListAsync(ListPatientCostsIndependentRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人费用明细信息表）对象实例
    /// </summary>
    /// <param name="request">病人费用明细信息表）主键请求参数</param>
    /// <returns></returns>
    [DisplayName("获取单条病人费用明细信息表）对象实例")]
    Task<PatientCostsIndependentResponse> GetAsync(KeyPatientCostsIndependentRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息表）
    /// </summary>
    /// <param name="request">设置病人费用明细信息表）请求参数</param>
    /// <returns></returns>
    [DisplayName("设置病人费用明细信息表）")]
    Task<bool> SetAsync(SetPatientCostsIndependentRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息表）医保类型
    /// </summary>
    /// <param name="request">设置病人费用明细信息表）医保类型请求参数</param>
    /// <returns></returns>
    [DisplayName("设置病人费用明细信息表）医保类型")]
    Task<bool> SetMedicareTypeAsync(SetMedicareTypeRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息表）支付方式
    /// </summary>
    /// <param name="request">设置病人费用明细信息表）支付方式请求参数</param>
    /// <returns></returns>
    [DisplayName("设置病人费用明细信息表）支付方式")]
    Task<bool> SetPaymentMethodAsync(SetPaymentMethodRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息表）同步状态
    /// </summary>
    /// <param name="request">设置病人费用明细信息表）同步状态请求参数</param>
    /// <returns></returns>
    [DisplayName("设置病人费用明细信息表）同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人费用明细信息表）
    /// </summary>
    /// <param name="request">删除病人费用明细信息表）请求参数</param>
    /// <returns></returns>
    [DisplayName("删除病人费用明细信息表）")]
    Task<bool> DeleteAsync(KeyPatientCostsIndependentRequest request,  CancellationToken cancellationToken = default);
}
