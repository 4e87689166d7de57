using System.ComponentModel;

using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Service;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 病房信息服务接口
/// </summary>
[Description("病房信息服务接口")]
public interface IWardInfoService : ISyncService
{
    /// <summary>
    /// 获取病房信息分页列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取病房信息分页列表")]
    Task<Model.IPagedList<WardInfoItemResponse>> PageAsync(PageWardInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病房信息列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取病房信息列表")]
    Task<IEnumerable<WardInfoItemResponse>> GetListAsync(ListWardInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病房信息对象实例
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取单条病房信息对象实例")]
    Task<WardInfoResponse> GetAsync(KeyWardInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病房信息
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置病房信息")]
    Task<bool> SetAsync(SetWardInfoRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 设置病房信息同步状态
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置病房信息同步状态")]
    Task<bool> SetSyncStatusAsync(Model.Request.SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病房信息
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("删除病房信息")]
    Task<bool> DeleteAsync(KeyWardInfoRequest request, CancellationToken cancellationToken = default);

}
