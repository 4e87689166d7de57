using Rendanix.DataSync.Request;
using Rendanix.Model.Request;
using DotNetCore.CAP;
using Furion.DependencyInjection;
using System.ComponentModel;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 同步项订阅服务接口
/// </summary>
[Description("同步项订阅服务接口")]
public interface ISyncItemsSubscriberService : ICapSubscribe, ISingleton, IPrivateDependency
{
    /// <summary>
    /// 设置同步项
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task SetAsync(SetSyncItemsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步同步项
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task SyncAsync(SyncRequest<SetSyncItemsRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除同步项
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task DeleteAsync(KeySyncItemsRequest request, CancellationToken cancellationToken = default);
    /// <summary>
    /// Unlike the service method, this returns Task, not bool, so a failed write reaches the
    /// publisher only as a thrown exception. CAP can deliver a message again after a failure, so
    /// setting the same business id twice must be harmless.
    /// </summary>
    Task SetBusinessIdAsync(SetBusinessIdRequest request, CancellationToken cancellationToken = default);
}
