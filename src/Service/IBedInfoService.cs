using System.ComponentModel;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;
using Rendanix.Service;

namespace Rendanix.DataSync.Service;


    /// <summary>
    /// 床位信息服务接口
    /// </summary>
    [Description("床位信息服务接口")]
    public interface IBedInfoService : ISyncService, IService, ITransient, IPrivateDependency
    {
        #region 分页列表查询

    /// <summary>
    /// 获取床位信息分页列表
    /// </summary>
    /// <param name="request">分页查询请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>床位信息集合</returns>
    [DisplayName("获取床位信息分页列表")]
    Task<IPagedList<BedInfoItemResponse>> PageAsync(PageBedInfoRequest request, CancellationToken cancellationToken = default);
    #endregion

    #region 列表查询
    
    /// <summary>
    /// 获取床位信息列表
    /// </summary>
    /// <param name="request">查询请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>床位信息表集合</returns>
    [DisplayName("获取床位信息列表")]
    Task<IEnumerable<BedInfoItemResponse>> GetListAsync(ListBedInfoRequest request, CancellationToken cancellationToken = default);
    #endregion

    #region 详情
    /// <summary>
    /// 获取单条床位信息对象实例
    /// </summary>
    /// <param name="request">查询详情请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>床位信息</returns>
    [DisplayName("获取单条床位信息对象实例")]
    Task<BedInfoResponse> GetAsync(KeyBedInfoRequest request, CancellationToken cancellationToken = default);
    #endregion

    #region 增量、编辑

    /// <summary>
    /// 设置床位信息
    /// </summary>
    /// <param name="request">设置请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    [DisplayName("设置床位信息")]
    Task<bool> SetAsync(SetBedInfoRequest request, CancellationToken cancellationToken = default);
    /// <summary>
    /// 设置床位信息床位状态
    /// </summary>
    /// <param name="request">设置床位信息床位状态编辑请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    [DisplayName("设置床位信息床位状态")]
    Task<bool> SetBedStatusAsync(SetBedStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置床位信息同步状态
    /// </summary>
    /// <param name="request">床位信息同步状态编辑请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    [DisplayName("设置床位信息同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

        #endregion

    #region 删除

    /// <summary>
    /// 删除床位信息
    /// </summary>
    /// <param name="request">删除请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>操作结果</returns>
    [DisplayName("删除床位信息")]
    Task<bool> DeleteAsync(KeyBedInfoRequest request, CancellationToken cancellationToken = default);
    #endregion

}
