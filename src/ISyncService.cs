using Rendanix.Model.Request;
using Rendanix.Service;
using Furion.DependencyInjection;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Rendanix.DataSync;

/// <summary>
/// 统一数据同步服务接口
/// </summary>
public interface ISyncService : IService
{
    /// <summary>
    /// 异步设置同步状态
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 异步同步未完成/异常事件
    /// </summary>
    /// <param name="dateTime">延后时间</param>
    /// <param name="cancellationToken"></param>
    Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default);
}
