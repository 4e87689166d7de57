using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model;
using Rendanix.Model.Request;
using Rendanix.Service;

using Furion.DependencyInjection;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 数据拉取/推送适配器访问客户端类
/// </summary>
[Description("数据拉取/推送适配器访问客户端类")]
public interface IAdaptersClient : ISetClient<SetAdaptersRequest>
{
    /// <summary>
    /// 异步获取数据拉取/推送适配器分页列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取数据拉取/推送适配器分页列表")]
    Task<IPagedList<AdaptersItemResponse>> PageAsync(PageAdaptersRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 异步获取数据拉取/推送适配器列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取数据拉取/推送适配器列表")]
    Task<IEnumerable<AdaptersItemResponse>> GetListAsync(ListAdaptersRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 异步获取数据拉取/推送适配器对象实例
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取单条数据拉取/推送适配器对象实例")]
    Task<AdaptersResponse> GetAsync(KeyAdaptersRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步数据拉取/推送适配器
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    public Task<bool> SyncAsync(SyncRequest<SetAdaptersRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 异步刪除数据拉取/推送适配器
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("删除数据拉取/推送适配器")]
    Task<bool> DeleteAsync(KeyAdaptersRequest request, CancellationToken cancellationToken = default);
}
