/*
 * Declares the operator-user operations an event subscriber handles: setting a whole record or
 * single attributes, recording sync status and results, resyncing unfinished records and deleting.
 * Through ICapSubscribe, implementations join DotNetCore.CAP's subscriber discovery. Through
 * ISingleton, Furion registers them as singletons, so one instance serves every call and must not
 * keep per-request state.
 */
using System.ComponentModel;

using Rendanix.DataSync.Request;

using DotNetCore.CAP;

using Furion.DependencyInjection;

namespace Rendanix.DataSync.Service;

[Description("操作员用户订阅服务接口")]
public interface IUserInfoSubscriberService: ICapSubscribe, ISingleton
{
    Task SetAsync(SetUserInfoRequest request, CancellationToken cancellationToken = default);
    /// <summary>
    /// Each single-attribute setter takes its own request type from Model.Request, unlike SetAsync
    /// and DeleteAsync, which take the DataSync request types.
    /// </summary>
    Task SetGenderAsync(Model.Request.SetGenderRequest request, CancellationToken cancellationToken = default);
    Task SetCardTypeAsync(Model.Request.SetCardTypeRequest request, CancellationToken cancellationToken = default);
    Task SetCultureLevelAsync(Model.Request.SetCultureLevelRequest request, CancellationToken cancellationToken = default);
    Task SetPoliticalStatusAsync(Model.Request.SetPoliticalStatusRequest request, CancellationToken cancellationToken = default);
    Task SetWorkStatusAsync(Model.Request.SetWorkStatusRequest request, CancellationToken cancellationToken = default);
    Task SetUserTypeAsync(Model.Request.SetUserTypeRequest request, CancellationToken cancellationToken = default);
    
    Task SetSyncStatusAsync(Model.Request.SetSyncStatusRequest request, CancellationToken cancellationToken = default);
    Task SetSyncResultAsync(Model.Request.SyncResultRequest request, CancellationToken cancellationToken = default);
    Task SyncUnfinishedAsync(DateTime? request, CancellationToken cancellationToken = default);
    
    Task DeleteAsync(KeyUserInfoRequest request, CancellationToken cancellationToken = default);
}
