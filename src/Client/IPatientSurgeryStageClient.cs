namespace Rendanix.DataSync.Client;

/// <summary>
/// 病人手术排台信息表访问客户端类
/// </summary>
[Description("病人手术排台信息表访问客户端类")]
public interface IPatientSurgeryStageClient : ISetClient<SetPatientSurgeryStageRequest>
{
    /// <summary>
    /// 获取病人手术排台信息表分页列表
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取病人手术排台信息表分页列表")]
    Task<IPagedList<PatientSurgeryStageItemResponse>> PageAsync(PagePatientSurgeryStageRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人手术排台信息表列表
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取病人手术排台信息表列表")]
    Task<IEnumerable<PatientSurgeryStageItemResponse>> GetListAsync(ListPatientSurgeryStageRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人手术排台信息表对象实例
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取单条病人手术排台信息表对象实例")]
    Task<PatientSurgeryStageResponse> GetAsync(KeyPatientSurgeryStageRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人手术排台信息表麻醉方式
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("设置病人手术排台信息表麻醉方式")]
    Task<bool> SetNarcosisTypeAsync(SetNarcosisTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人手术排台信息表同步状态
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("设置病人手术排台信息表同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <inheritdoc/>
    Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <inheritdoc/>
    Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人手术排台信息表
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("删除病人手术排台信息表")]
    Task<bool> DeleteAsync(KeyPatientSurgeryStageRequest request, CancellationToken cancellationToken = default);
}
