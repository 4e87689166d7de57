namespace Rendanix.DataSync.Client;

/// <summary>
/// 病人手术记录信息表访问客户端类
/// </summary>
[Description("病人手术记录信息表访问客户端类")]
public interface IPatientOperationClient : ISetClient<SetPatientOperationRequest>
{
    /// <summary>
    /// 获取病人手术记录信息表分页列表
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取病人手术记录信息表分页列表")]
    Task<IPagedList<PatientOperationItemResponse>> PageAsync(PagePatientOperationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人手术记录信息表列表
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取病人手术记录信息表列表")]
    Task<IEnumerable<PatientOperationItemResponse>> GetListAsync(ListPatientOperationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人手术记录信息表对象实例
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取单条病人手术记录信息表对象实例")]
    Task<PatientOperationResponse> GetAsync(KeyPatientOperationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人手术记录信息表同步状态
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("设置病人手术记录信息表同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <inheritdoc/>
    Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <inheritdoc/>
    Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人手术记录信息表
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("删除病人手术记录信息表")]
    Task<bool> DeleteAsync(KeyPatientOperationRequest request, CancellationToken cancellationToken = default);
}
