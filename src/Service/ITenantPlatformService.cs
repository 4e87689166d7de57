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
/// 租户平台关系服务接口
/// </summary>
[Description("租户平台关系服务接口")]
public interface ITenantPlatformService : IService, ITransient, IPrivateDependency
{
    /// <summary>
    /// 获取租户平台关系分页列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取租户平台关系分页列表")]
    Task<IPagedList<TenantPlatformItemResponse>> PageAsync(PageTenantPlatformRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取租户平台关系列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取租户平台关系列表")]
    Task<IEnumerable<TenantPlatformItemResponse>> GetListAsync(ListTenantPlatformRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条租户平台关系对象实例
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取单条租户平台关系对象实例")]
    Task<TenantPlatformResponse?> GetAsync(KeyTenantPlatformRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置租户平台关系
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置租户平台关系")]
    Task<bool> SetAsync(SetTenantPlatformRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置租户平台启/禁用状态
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置租户平台启/禁用状态")]
    Task<bool> SetStatusAsync(SetStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步租户平台关系
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("同步租户平台关系")]
    Task<bool> SyncAsync(SyncRequest<SetTenantPlatformRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除租户平台关系
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("删除租户平台关系")]
    Task<bool> DeleteAsync(KeyTenantPlatformRequest request, CancellationToken cancellationToken = default);

}
