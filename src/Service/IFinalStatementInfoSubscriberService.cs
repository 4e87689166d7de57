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
/// 病人费用结算单信息订阅服务接口
/// </summary>
[Description("病人费用结算单信息订阅服务接口")]
public interface IFinalStatementInfoSubscriberService : ICapSubscribe, ISingleton, IPrivateDependency
{
    /// <summary>
    /// 设置病人费用结算单信息
    /// </summary>
    Task SetAsync(SetFinalStatementInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用结算单信息费用来源
    /// </summary>
    Task SetCostsRootInAsync(SetCostsRootInRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用结算单信息同步状态
    /// </summary>
    Task SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用结算单信息同步结果
    /// </summary>
    Task SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步未完成病人费用结算单信息
    /// </summary>
    Task SyncUnfinishedAsync(DateTime? request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人费用结算单信息
    /// </summary>
    Task DeleteAsync(KeyFinalStatementInfoRequest request, CancellationToken cancellationToken = default);
}
