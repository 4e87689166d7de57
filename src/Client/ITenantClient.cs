using System.ComponentModel;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 租户表访问客户端类
/// </summary>
[Description("租户表访问客户端类")]
public interface ITenantClient : ISetClient<SetTenantRequest>, IClient, ITransient, IPrivateDependency
{
    #region 分页列表查询

    /// <summary>
    /// 获取租户表分页列表
    /// </summary>
    /// <param name="request">分页查询请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>租户表集合</returns>
    [DisplayName("获取租户表分页列表")]
    Task<IPagedList<TenantItemResponse>> PageAsync(PageTenantRequest request, CancellationToken cancellationToken = default);
    #endregion

    #region 列表查询
    
    /// <summary>
    /// 获取租户表列表
    /// </summary>
    /// <param name="request">查询请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>租户表表集合</returns>
    [DisplayName("获取租户表列表")]
    Task<IEnumerable<TenantItemResponse>> GetListAsync(ListTenantRequest request, CancellationToken cancellationToken = default);
    #endregion

    #region 详情
    /// <summary>
    /// 获取单条租户表对象实例
    /// </summary>
    /// <param name="request">查询详情请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>租户表</returns>
    [DisplayName("获取单条租户表对象实例")]
    Task<TenantResponse> GetAsync(KeyTenantRequest request, CancellationToken cancellationToken = default);
    #endregion

    #region 修改

    /// <summary>
    /// 同步租户表
    /// </summary>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    Task<bool> SyncAsync(SyncRequest<SetTenantRequest> request, CancellationToken cancellationToken = default);

    #endregion

    #region 删除

    /// <summary>
    /// 删除租户表
    /// </summary>
    /// <param name="request">删除请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>操作结果</returns>
    [DisplayName("删除租户表")]
    Task<bool> DeleteAsync(KeyTenantRequest request, CancellationToken cancellationToken = default);
    #endregion

}
