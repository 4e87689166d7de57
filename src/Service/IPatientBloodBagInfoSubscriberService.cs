using System.ComponentModel;
using Rendanix.DataSync.Request;
using Rendanix.Model.Request;
using DotNetCore.CAP;
using Furion.DependencyInjection;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 病人血袋排台信息订阅服务接口
/// </summary>
[Description("病人血袋排台信息订阅服务接口")]
public interface IPatientBloodBagInfoSubscriberService : ICapSubscribe, ISingleton, IPrivateDependency
{
    /// <summary>
    /// 设置病人血袋排台信息
    /// </summary>
    /// <param name="request">设置病人血袋排台信息请求参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task SetAsync(SetPatientBloodBagInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人血袋排台信息同步状态
    /// </summary>
    /// <param name="request">设置病人血袋排台信息同步状态请求参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人血袋排台信息血液种类
    /// </summary>
    /// <param name="request">设置病人血袋排台信息血液种类请求参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task SetBloodKindAsync(SetBloodKindRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人血袋排台信息血型
    /// </summary>
    /// <param name="request">设置病人血袋排台信息血型请求参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task SetBloodTypeAsync(SetBloodTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人血袋排台信息输血途径
    /// </summary>
    /// <param name="request">设置病人血袋排台信息输血途径请求参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task SetBloodWayAsync(SetBloodWayRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人血袋排台信息同步结果
    /// </summary>
    /// <param name="request">设置病人血袋排台信息同步结果请求参数</param>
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
    /// 删除病人血袋排台信息
    /// </summary>
    /// <param name="request">删除病人血袋排台信息请求参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task DeleteAsync(KeyPatientBloodBagInfoRequest request, CancellationToken cancellationToken = default);
}
