namespace Rendanix.DataSync.Client;

/// <summary>
/// 病人分娩信息表访问客户端类
/// </summary>
[Description("病人分娩信息表访问客户端类")]
public interface IPatientChildbirthClient : ISetClient<SetPatientChildbirthRequest>
{
    /// <summary>
    /// 获取病人分娩信息表分页列表
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取病人分娩信息表分页列表")]
    Task<IPagedList<PatientChildbirthItemResponse>> PageAsync(PagePatientChildbirthRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人分娩信息表列表
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取病人分娩信息表列表")]
    Task<IEnumerable<PatientChildbirthItemResponse>> GetListAsync(ListPatientChildbirthRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人分娩信息表对象实例
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取单条病人分娩信息表对象实例")]
    Task<PatientChildbirthResponse> GetAsync(KeyPatientChildbirthRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人分娩信息表同步状态
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("设置病人分娩信息表同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <inheritdoc/>
    Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <inheritdoc/>
    Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人分娩信息表
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("删除病人分娩信息表")]
    Task<bool> DeleteAsync(KeyPatientChildbirthRequest request, CancellationToken cancellationToken = default);
}
