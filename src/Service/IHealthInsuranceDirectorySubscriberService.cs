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
/// 医保报销目录信息订阅服务接口
/// </summary>
[Description("医保报销目录信息订阅服务接口")]
public interface IHealthInsuranceDirectorySubscriberService : ICapSubscribe, ISingleton, IPrivateDependency
{
    /// <summary>
    /// 设置医保报销目录信息
    /// </summary>
    Task SetAsync(SetHealthInsuranceDirectoryRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置医保报销目录信息同步状态
    /// </summary>
    Task SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置医保报销目录信息同步结果
    /// </summary>
    Task SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步未完成医保报销目录信息
    /// </summary>
    Task SyncUnfinishedAsync(DateTime? request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除医保报销目录信息
    /// </summary>
    Task DeleteAsync(KeyHealthInsuranceDirectoryRequest request, CancellationToken cancellationToken = default);
}
