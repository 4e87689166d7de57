namespace Rendanix.DataSync.Client;

/// <summary>
/// 病人检验信息表访问客户端类
/// </summary>
[Description("病人检验信息表访问客户端类")]
public interface IPatientCheckoutClient : ISetClient<SetPatientCheckoutRequest>
{
    /// <summary>
    /// 获取病人检验信息表分页列表
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取病人检验信息表分页列表")]
    Task<IPagedList<PatientCheckoutItemResponse>> PageAsync(PagePatientCheckoutRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人检验信息表列表
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取病人检验信息表列表")]
    Task<IEnumerable<PatientCheckoutItemResponse>> GetListAsync(ListPatientCheckoutRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人检验信息表对象实例
    /// </summary>
    /// <param name="request">检索模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("获取单条病人检验信息表对象实例")]
    Task<PatientCheckoutResponse> GetAsync(KeyPatientCheckoutRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人检验信息表检查报告文件数据方式
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("设置病人检验信息表检查报告文件数据方式")]
    Task<bool> SetReportFileTypeAsync(SetReportFileTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人检验信息表同步状态
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("设置病人检验信息表同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <inheritdoc/>
    Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <inheritdoc/>
    Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人检验信息表
    /// </summary>
    /// <param name="request">设置模型</param>
    /// <param name="cancellationToken">撤销操作标记</param>
    [DisplayName("删除病人检验信息表")]
    Task<bool> DeleteAsync(KeyPatientCheckoutRequest request, CancellationToken cancellationToken = default);
}
