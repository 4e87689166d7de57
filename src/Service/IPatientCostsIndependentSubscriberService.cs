using System.ComponentModel;
using Rendanix.DataSync.Request;
using Rendanix.Model.Request;
using DotNetCore.CAP;
using Furion.DependencyInjection;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 病人费用明细信息表）订阅服务接口
/// </summary>
[Description("病人费用明细信息表）订阅服务接口")]
public interface IPatientCostsIndependentSubscriberService : ICapSubscribe, ISingleton, IPrivateDependency
{
    /// <summary>
    /// 设置病人费用明细信息表）
    /// </summary>
    /// <param name="request">设置病人费用明细信息表）请求参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task SetAsync(SetPatientCostsIndependentRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息表）医保类型
    /// </summary>
    /// <param name="request">设置病人费用明细信息表）医保类型请求参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task SetMedicareTypeAsync(SetMedicareTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息表）支付方式
    /// </summary>
    /// <param name="request">设置病人费用明细信息表）支付方式请求参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task SetPaymentMethodAsync(SetPaymentMethodRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息表）同步状态
    /// </summary>
    /// <param name="request">设置病人费用明细信息表）同步状态请求参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息表）同步结果
    /// </summary>
    /// <param name="request">设置病人费用明细信息表）同步结果请求参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置同步未完成状态
    /// </summary>
    /// <param name="request">设置同步未完成状态请求参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task SyncUnfinishedAsync(DateTime? request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人费用明细信息表）
    /// </summary>
    /// <param name="request">删除病人费用明细信息表）请求参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task DeleteAsync(KeyPatientCostsIndependentRequest request, CancellationToken cancellationToken = default);
}
