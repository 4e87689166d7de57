using System.ComponentModel;
using Rendanix.Model.Request;
using Rendanix.Service;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 数据拉取/推送适配器服务接口
/// </summary>
[Description("数据拉取/推送适配器服务接口")]
public interface IAdaptersService : IService, ITransient, IPrivateDependency
{
    #region 分页列表查询

    /// <summary>
    /// 获取数据拉取/推送适配器分页列表
    /// </summary>
    /// <param name="request">分页查询请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>数据拉取/推送适配器集合</returns>
    [DisplayName("获取数据拉取/推送适配器分页列表")]
    Task<IPagedList<AdaptersItemResponse>> PageAsync(PageAdaptersRequest request, CancellationToken cancellationToken = default);
    #endregion

    #region 列表查询
    
    /// <summary>
    /// 获取数据拉取/推送适配器列表
    /// </summary>
    /// <param name="request">查询请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>数据拉取/推送适配器表集合</returns>
    [DisplayName("获取数据拉取/推送适配器列表")]
    Task<IEnumerable<AdaptersItemResponse>> GetListAsync(ListAdaptersRequest request, CancellationToken cancellationToken = default);
    #endregion

    #region 详情
    /// <summary>
    /// 获取单条数据拉取/推送适配器对象实例
    /// </summary>
    /// <param name="request">查询详情请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>数据拉取/推送适配器</returns>
    [DisplayName("获取单条数据拉取/推送适配器对象实例")]
    Task<AdaptersResponse> GetAsync(KeyAdaptersRequest request, CancellationToken cancellationToken = default);
    #endregion

    #region 增量、编辑

    /// <summary>
    /// 设置数据拉取/推送适配器
    /// </summary>
    /// <param name="request">设置请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    [DisplayName("设置数据拉取/推送适配器")]
    Task<bool> SetAsync(SetAdaptersRequest request, CancellationToken cancellationToken = default);
    /// <summary>
    /// 同步数据拉取/推送适配器
    /// </summary>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    [DisplayName("同步数据拉取/推送适配器")]
    Task<bool> SyncAsync(SyncRequest<SetAdaptersRequest> request, CancellationToken cancellationToken = default);

    #endregion

    #region 删除

    /// <summary>
    /// 删除数据拉取/推送适配器
    /// </summary>
    /// <param name="request">删除请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>操作结果</returns>
    [DisplayName("删除数据拉取/推送适配器")]
    Task<bool> DeleteAsync(KeyAdaptersRequest request, CancellationToken cancellationToken = default);
    #endregion

}
