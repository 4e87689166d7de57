using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model;
using Rendanix.Model.Request;
using Rendanix.Service;
using Furion.DependencyInjection;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 机构负责人信息服务接口
/// </summary>
[Description("机构负责人信息服务接口")]
public interface IOrgLeaderInfoService : ISyncService, IService, ITransient, IPrivateDependency
{
    /// <summary>
    /// 获取机构负责人信息分页列表
    /// </summary>
    [DisplayName("获取机构负责人信息分页列表")]
    Task<IPagedList<OrgLeaderInfoItemResponse>> PageAsync(PageOrgLeaderInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取机构负责人信息列表
    /// </summary>
    [DisplayName("获取机构负责人信息列表")]
    Task<IEnumerable<OrgLeaderInfoItemResponse>> GetListAsync(ListOrgLeaderInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条机构负责人信息对象实例
    /// </summary>
    [DisplayName("获取单条机构负责人信息对象实例")]
    Task<OrgLeaderInfoResponse> GetAsync(KeyOrgLeaderInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置机构负责人信息
    /// </summary>
    [DisplayName("设置机构负责人信息")]
    Task<bool> SetAsync(SetOrgLeaderInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置机构负责人信息操作员类型
    /// </summary>
    [DisplayName("设置机构负责人信息操作员类型")]
    Task<bool> SetUserTypeAsync(SetUserTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置机构负责人信息同步状态
    /// </summary>
    [DisplayName("设置机构负责人信息同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除机构负责人信息
    /// </summary>
    [DisplayName("删除机构负责人信息")]
    Task<bool> DeleteAsync(KeyOrgLeaderInfoRequest request, CancellationToken cancellationToken = default);
}
