using System.ComponentModel;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;
using Rendanix.Service;

namespace Rendanix.DataSync.Service;


    /// <summary>
    /// 病人医嘱信息服务接口
    /// </summary>
    [Description("病人医嘱信息服务接口")]
    public interface IDoctorAdviceService : ISyncService, IService, ITransient, IPrivateDependency
    {
        #region 分页列表查询

    /// <summary>
    /// 获取病人医嘱信息分页列表
    /// </summary>
    /// <param name="request">分页查询请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>病人医嘱信息集合</returns>
    [DisplayName("获取病人医嘱信息分页列表")]
    Task<IPagedList<DoctorAdviceItemResponse>> PageAsync(PageDoctorAdviceRequest request, CancellationToken cancellationToken = default);
    #endregion

    #region 列表查询
    
    /// <summary>
    /// 获取病人医嘱信息列表
    /// </summary>
    /// <param name="request">查询请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>病人医嘱信息表集合</returns>
    [DisplayName("获取病人医嘱信息列表")]
    Task<IEnumerable<DoctorAdviceItemResponse>> GetListAsync(ListDoctorAdviceRequest request, CancellationToken cancellationToken = default);
    #endregion

    #region 详情
    /// <summary>
    /// 获取单条病人医嘱信息对象实例
    /// </summary>
    /// <param name="request">查询详情请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>病人医嘱信息</returns>
    [DisplayName("获取单条病人医嘱信息对象实例")]
    Task<DoctorAdviceResponse> GetAsync(KeyDoctorAdviceRequest request, CancellationToken cancellationToken = default);
    #endregion

    #region 增量、编辑

    /// <summary>
    /// 设置病人医嘱信息
    /// </summary>
    /// <param name="request">设置请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    [DisplayName("设置病人医嘱信息")]
    Task<bool> SetAsync(SetDoctorAdviceRequest request, CancellationToken cancellationToken = default);
    /// <summary>
    /// 设置病人医嘱信息医嘱周期类别
    /// </summary>
    /// <param name="request">设置病人医嘱信息医嘱周期类别编辑请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    [DisplayName("设置病人医嘱信息医嘱周期类别")]
    Task<bool> SetAdvicePeriodTypeAsync(SetAdvicePeriodTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人医嘱信息同步状态
    /// </summary>
    /// <param name="request">病人医嘱信息同步状态编辑请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    [DisplayName("设置病人医嘱信息同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

        #endregion

    #region 删除

    /// <summary>
    /// 删除病人医嘱信息
    /// </summary>
    /// <param name="request">删除请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>操作结果</returns>
    [DisplayName("删除病人医嘱信息")]
    Task<bool> DeleteAsync(KeyDoctorAdviceRequest request, CancellationToken cancellationToken = default);
    #endregion

}
