namespace Rendanix.DataSync.Client;

/// <summary>
/// 病人转科信息表访问客户端类
/// </summary>
[Description("病人转科信息表访问客户端类")]
public interface IPatientTransferOrgClient : ISetClient<SetPatientTransferOrgRequest>
{
    /// <summary>
    /// 获取病人转科信息表分页列表
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取病人转科信息表分页列表")]
    Task<IPagedList<PatientTransferOrgItemResponse>> PageAsync(PagePatientTransferOrgRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人转科信息表列表
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取病人转科信息表列表")]
    Task<IEnumerable<PatientTransferOrgItemResponse>> GetListAsync(ListPatientTransferOrgRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人转科信息表对象实例
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取单条病人转科信息表对象实例")]
    Task<PatientTransferOrgResponse> GetAsync(KeyPatientTransferOrgRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人转科信息表同步状态
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("设置病人转科信息表同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <inheritdoc/>
    Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <inheritdoc/>
    Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人转科信息表
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("删除病人转科信息表")]
    Task<bool> DeleteAsync(KeyPatientTransferOrgRequest request, CancellationToken cancellationToken = default);
}
