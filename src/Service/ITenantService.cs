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
/// 租户服务接口
/// </summary>
[Description("租户服务接口")]
public interface ITenantService : IService, ITransient, IPrivateDependency
{
    /// <summary>
    /// 获取租户分页列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取租户分页列表")]
    Task<IPagedList<TenantItemResponse>> PageAsync(PageTenantRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取租户列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取租户列表")]
    Task<IEnumerable<TenantItemResponse>> GetListAsync(ListTenantRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条租户对象实例
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取单条租户对象实例")]
    Task<TenantResponse?> GetAsync(KeyTenantRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置租户
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置租户")]
    Task<bool> SetAsync(SetTenantRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步租户
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("同步租户")]
    Task<bool> SyncAsync(SyncRequest<SetTenantRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除租户
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("删除租户")]
    Task<bool> DeleteAsync(KeyTenantRequest request, CancellationToken cancellationToken = default);

}
