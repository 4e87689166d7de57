using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model;
using Rendanix.Model.Request;
using Rendanix.Service;
using DotNetCore.CAP;
using Furion.DependencyInjection;
using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 医嘱频次执行时间节点信息订阅服务接口
/// </summary>
[Description("医嘱频次执行时间节点信息订阅服务接口")]
public interface IFrequencyTimeSubscriberService : ICapSubscribe, ISingleton, IPrivateDependency
{
    /// <summary>
    /// 设置医嘱频次执行时间节点信息
    /// </summary>
    Task SetAsync(SetFrequencyTimeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置医嘱频次执行时间节点信息同步状态
    /// </summary>
    Task SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置医嘱频次执行时间节点信息同步结果
    /// </summary>
    Task SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步未完成医嘱频次执行时间节点信息
    /// </summary>
    Task SyncUnfinishedAsync(DateTime? request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除医嘱频次执行时间节点信息
    /// </summary>
    Task DeleteAsync(KeyFrequencyTimeRequest request, CancellationToken cancellationToken = default);
}
