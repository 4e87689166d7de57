using System.ComponentModel;
using DotNetCore.CAP;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 抓取任务订阅服务接口
/// </summary>
[Description("抓取任务订阅服务接口")]
public interface IFetchTaskSubscriberService : ICapSubscribe, ISingleton, IPrivateDependency
{
    /// <summary>
    /// 设置抓取任务订阅
    /// </summary>
    /// <param name="request">设置请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置</returns>

    Task SetAsync(SetFetchTaskRequest request, CancellationToken cancellationToken = default);
    /// <summary>
    /// 同步抓取任务订阅
    /// </summary>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置</returns>

    Task SyncAsync(SyncRequest<SetFetchTaskRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除抓取任务订阅
    /// </summary>
    /// <param name="request">删除请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>响应</returns>
    
    Task DeleteAsync(KeyFetchTaskRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// Handles a fetch-children message for a fetch task. The interface is an ICapSubscribe
    /// registered as ISingleton, so one instance handles every delivered message and must not hold
    /// per-request state. The cancellationToken defaults to none when omitted.
    /// </summary>
    Task FetchChildrenAsync(FetchChildrenMessage message, CancellationToken cancellationToken = default);
}
