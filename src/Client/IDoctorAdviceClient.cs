using System.ComponentModel;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 病人医嘱信息表访问客户端类
/// </summary>
[Description("病人医嘱信息表访问客户端类")]
public interface IDoctorAdviceClient : ISetClient<SetDoctorAdviceRequest>
{
    #region Public 方法

    /// <summary>
    /// 获取病人医嘱信息表分页列表
    /// </summary>
    /// <param name="request"><inheritdoc cref="PageDoctorAdviceRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    /// <returns><inheritdoc cref="DoctorAdviceItemResponse" path="/summary"/>列表</returns>
    [DisplayName($"获取病人医嘱信息表分页列表")]
    Task<IPagedList<DoctorAdviceItemResponse>> PageAsync(PageDoctorAdviceRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人医嘱信息表列表
    /// </summary>
    /// <param name="request"><inheritdoc cref="ListDoctorAdviceRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    /// <returns><inheritdoc cref="DoctorAdviceItemResponse" path="/summary"/>列表</returns>
    [DisplayName($"获取病人医嘱信息表列表")]
    Task<IEnumerable<DoctorAdviceItemResponse>> GetListAsync(ListDoctorAdviceRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人医嘱信息表对象实例
    /// </summary>
    /// <param name="request"><inheritdoc cref="KeyDoctorAdviceRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    /// <returns><inheritdoc cref="DoctorAdviceResponse" path="/summary"/></returns>
    [DisplayName($"获取单条病人医嘱信息表对象实例")]
    Task<DoctorAdviceResponse> GetAsync(KeyDoctorAdviceRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人医嘱信息表医嘱周期类别
    /// </summary>
    /// <param name="request"><inheritdoc cref="SetAdvicePeriodTypeRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    [DisplayName($"设置病人医嘱信息表医嘱周期类别")]
    Task<bool> SetAdvicePeriodTypeAsync(SetAdvicePeriodTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人医嘱信息表同步状态
    /// </summary>
    /// <param name="request"><inheritdoc cref="SetSyncStatusRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    [DisplayName($"设置病人医嘱信息表同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>同步结果</summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <summary>重新同步所有未成功推送的数据</summary>
    /// <param name="dateTime">指定时间</param>
    /// <param name="cancellationToken"></param>
    Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人医嘱信息表
    /// </summary>
    /// <param name="request"><inheritdoc cref="KeyDoctorAdviceRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    [DisplayName($"删除病人医嘱信息表")]
    Task<bool> DeleteAsync(KeyDoctorAdviceRequest request, CancellationToken cancellationToken = default);

    #endregion
}
