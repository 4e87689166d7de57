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
/// 机构负责人信息订阅服务接口
/// </summary>
[Description("机构负责人信息订阅服务接口")]
public interface IOrgLeaderInfoSubscriberService : ICapSubscribe, ISingleton, IPrivateDependency
{
    /// <summary>
    /// 设置机构负责人信息
    /// </summary>
    Task SetAsync(SetOrgLeaderInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置机构负责人信息操作员类型
    /// </summary>
    Task SetUserTypeAsync(SetUserTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置机构负责人信息同步状态
    /// </summary>
    Task SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置机构负责人信息同步结果
    /// </summary>
    Task SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步未完成机构负责人信息
    /// </summary>
    Task SyncUnfinishedAsync(DateTime? request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除机构负责人信息
    /// </summary>
    Task DeleteAsync(KeyOrgLeaderInfoRequest request, CancellationToken cancellationToken = default);
}
