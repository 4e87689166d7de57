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
/// 第三方平台服务接口
/// </summary>
[Description("第三方平台服务接口")]
public interface IPlatformService : IService, ITransient, IPrivateDependency
{
    /// <summary>
    /// 获取第三方平台分页列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取第三方平台分页列表")]
    Task<IPagedList<PlatformItemResponse>> PageAsync(PagePlatformRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取第三方平台列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取第三方平台列表")]
    Task<IEnumerable<PlatformItemResponse>> GetListAsync(ListPlatformRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条第三方平台对象实例
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取单条第三方平台对象实例")]
    Task<PlatformResponse?> GetAsync(KeyPlatformRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置第三方平台
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置第三方平台")]
    Task<bool> SetAsync(SetPlatformRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置第三方平台采集方式
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置第三方平台采集方式")]
    Task<bool> SetCollectMethodAsync(SetCollectMethodRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步第三方平台
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("同步第三方平台")]
    Task<bool> SyncAsync(SyncRequest<SetPlatformRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除第三方平台
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("删除第三方平台")]
    Task<bool> DeleteAsync(KeyPlatformRequest request, CancellationToken cancellationToken = default);

}
