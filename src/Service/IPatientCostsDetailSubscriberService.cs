using System.ComponentModel;
using Rendanix.DataSync.Request;
using Rendanix.Model.Request;
using DotNetCore.CAP;
using Furion.DependencyInjection;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 病人费用明细信息订阅服务接口
/// </summary>
[Description("病人费用明细信息订阅服务接口")]
public interface IPatientCostsDetailSubscriberService : ICapSubscribe, ISingleton, IPrivateDependency
{
    /// <summary>
    /// 设置病人费用明细信息
    /// </summary>
    /// <param name="request">设置病人费用明细信息请求参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task SetAsync(SetPatientCostsDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息医保类型
    /// </summary>
    /// <param name="request">设置病人费用明细信息医保类型请求参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task SetMedicareTypeAsync(SetMedicareTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息费用来源
    /// </summary>
    /// <param name="request">设置病人费用明细信息费用来源请求参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task SetCostsRootInAsync(SetCostsRootInRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息同步状态
    /// </summary>
    /// <param name="request">设置病人费用明细信息同步状态请求参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息同步结果
    /// </summary>
    /// <param name="request">设置病人费用明细信息同步结果请求参数</param>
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
    /// 删除病人费用明细信息
    /// </summary>
    /// <param name="request">删除病人费用明细信息请求参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task DeleteAsync(KeyPatientCostsDetailRequest request, CancellationToken cancellationToken = default);
}
