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
/// 医院机构信息服务接口
/// </summary>
[Description("医院机构信息服务接口")]
public interface IOrganizationService : ISyncService, IService, ITransient, IPrivateDependency
{
    /// <summary>
    /// 获取医院机构信息分页列表
    /// </summary>
    [DisplayName("获取医院机构信息分页列表")]
    Task<IPagedList<OrganizationItemResponse>> PageAsync(PageOrganizationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取医院机构信息列表
    /// </summary>
    [DisplayName("获取医院机构信息列表")]
    Task<IEnumerable<OrganizationItemResponse>> GetListAsync(ListOrganizationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条医院机构信息对象实例
    /// </summary>
    [DisplayName("获取单条医院机构信息对象实例")]
    Task<OrganizationResponse> GetAsync(KeyOrganizationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置医院机构信息
    /// </summary>
    [DisplayName("设置医院机构信息")]
    Task<bool> SetAsync(SetOrganizationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置医院机构信息同步状态
    /// </summary>
    [DisplayName("设置医院机构信息同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除医院机构信息
    /// </summary>
    [DisplayName("删除医院机构信息")]
    Task<bool> DeleteAsync(KeyOrganizationRequest request, CancellationToken cancellationToken = default);
}
