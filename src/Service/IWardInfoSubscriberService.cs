/*
 * Declares the ward-record operations an event subscriber handles, matching the user subscriber's
 * methods minus the per-attribute setters. ICapSubscribe and ISingleton make implementations CAP
 * subscribers held as Furion singletons.
 */
using System.ComponentModel;

using Rendanix.DataSync.Request;

using DotNetCore.CAP;

using Furion.DependencyInjection;

namespace Rendanix.DataSync.Service;

[Description("病房信息订阅服务接口")]
public interface IWardInfoSubscriberService: ICapSubscribe, ISingleton
{
    Task SetAsync(SetWardInfoRequest request, CancellationToken cancellationToken = default);
    
    Task SetSyncStatusAsync(Model.Request.SetSyncStatusRequest request, CancellationToken cancellationToken = default);
    
    Task SetSyncResultAsync(Model.Request.SyncResultRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// Takes only an optional time rather than a request object.
    /// </summary>
    Task SyncUnfinishedAsync(DateTime? request, CancellationToken cancellationToken = default);
    
    Task DeleteAsync(KeyWardInfoRequest request, CancellationToken cancellationToken = default);
}
