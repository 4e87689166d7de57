using System.ComponentModel;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 机构负责人信息表访问客户端类
/// </summary>
[Description("机构负责人信息表访问客户端类")]
public interface IOrgLeaderInfoClient : ISetClient<SetOrgLeaderInfoRequest>
{
    #region Public 方法

    /// <summary>
    /// 获取机构负责人信息表分页列表
    /// </summary>
    /// <param name="request"><inheritdoc cref="PageOrgLeaderInfoRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    /// <returns><inheritdoc cref="OrgLeaderInfoItemResponse" path="/summary"/>列表</returns>
    [DisplayName($"获取机构负责人信息表分页列表")]
    Task<IPagedList<OrgLeaderInfoItemResponse>> PageAsync(PageOrgLeaderInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取机构负责人信息表列表
    /// </summary>
    /// <param name="request"><inheritdoc cref="ListOrgLeaderInfoRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    /// <returns><inheritdoc cref="OrgLeaderInfoItemResponse" path="/summary"/>列表</returns>
    [DisplayName($"获取机构负责人信息表列表")]
    Task<IEnumerable<OrgLeaderInfoItemResponse>> GetListAsync(ListOrgLeaderInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条机构负责人信息表对象实例
    /// </summary>
    /// <param name="request"><inheritdoc cref="KeyOrgLeaderInfoRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    /// <returns><inheritdoc cref="OrgLeaderInfoResponse" path="/summary"/></returns>
    [DisplayName($"获取单条机构负责人信息表对象实例")]
    Task<OrgLeaderInfoResponse> GetAsync(KeyOrgLeaderInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置机构负责人信息表操作员类型
    /// </summary>
    /// <param name="request"><inheritdoc cref="SetUserTypeRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    [DisplayName($"设置机构负责人信息表操作员类型")]
    Task<bool> SetUserTypeAsync(SetUserTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置机构负责人信息表同步状态
    /// </summary>
    /// <param name="request"><inheritdoc cref="SetSyncStatusRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    [DisplayName($"设置机构负责人信息表同步状态")]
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
    /// 删除机构负责人信息表
    /// </summary>
    /// <param name="request"><inheritdoc cref="KeyOrgLeaderInfoRequest" path="/summary"/></param>
    /// <param name="cancellationToken"><inheritdoc cref="CancellationToken" path="/summary"/></param>
    [DisplayName($"删除机构负责人信息表")]
    Task<bool> DeleteAsync(KeyOrgLeaderInfoRequest request, CancellationToken cancellationToken = default);

    #endregion
}
