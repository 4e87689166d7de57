/*
 * Declares the contract for sync items, which Furion registers with a transient lifetime through
 * the ITransient marker. It offers paging, list, single-item, set, batch sync and delete
 * operations like the other entity services. It adds five lookup and update members that carry no
 * DisplayName attributes: an MD5 string, an origin MD5 string, an Id and a business Id, plus a
 * setter for the business Id.
 */
using Rendanix.Service;
using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Enums;
using Rendanix.Model;
using Rendanix.Model.Request;
using Furion.DependencyInjection;
using System.ComponentModel;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 同步项服务接口
/// </summary>
[Description("同步项服务接口")]
public interface ISyncItemsService : IService, ITransient, IPrivateDependency
{
    /// <summary>
    /// 获取同步项分页列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取同步项分页列表")]
    Task<IPagedList<SyncItemsItemResponse>> PageAsync(PageSyncItemsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取同步项列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取同步项列表")]
    Task<IEnumerable<SyncItemsItemResponse>> GetListAsync(ListSyncItemsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条同步项对象实例
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取单条同步项对象实例")]
    Task<SyncItemsResponse?> GetAsync(KeySyncItemsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置同步项
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置同步项")]
    Task<bool> SetAsync(SetSyncItemsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步同步项
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("同步同步项")]
    Task<bool> SyncAsync(SyncRequest<SetSyncItemsRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除同步项
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("删除同步项")]
    Task<bool> DeleteAsync(KeySyncItemsRequest request, CancellationToken cancellationToken = default);
    /// <summary>
    /// The result is nullable, so callers must handle null. It takes the same GetOutRequest as
    /// GetOriginMd5Async and GetIdAsync, so one request object can drive all three lookups.
    /// </summary>
    Task<string?> GetMD5Async(GetOutRequest request, CancellationToken cancellationToken = default);
    /// <summary>
    /// Returns a second nullable string for the same GetOutRequest, separate from GetMD5Async.
    /// </summary>
    Task<string?> GetOriginMd5Async(GetOutRequest request, CancellationToken cancellationToken = default);
    /// <summary>
    /// Returns a non-nullable long, so the signature has no null to signal an absent item.
    /// </summary>
    Task<long> GetIdAsync(GetOutRequest request, CancellationToken cancellationToken = default);
    Task<long> GetBusinessIdAsync(GetBusinessIdRequest request, CancellationToken cancellationToken = default);
    /// <summary>
    /// Reports its outcome as a bool, matching the other setters in this interface.
    /// </summary>
    Task<bool> SetBusinessIdAsync(SetBusinessIdRequest request, CancellationToken cancellationToken = default);
}
