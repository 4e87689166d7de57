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
/// 机构与操作员关系信息服务接口
/// </summary>
[Description("机构与操作员关系信息服务接口")]
public interface IOrgUserRelationService : ISyncService, IService, ITransient, IPrivateDependency
{
    /// <summary>
    /// 获取机构与操作员关系信息分页列表
    /// </summary>
    [DisplayName("获取机构与操作员关系信息分页列表")]
    Task<IPagedList<OrgUserRelationItemResponse>> PageAsync(PageOrgUserRelationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取机构与操作员关系信息列表
    /// </summary>
    [DisplayName("获取机构与操作员关系信息列表")]
    Task<IEnumerable<OrgUserRelationItemResponse>> GetListAsync(ListOrgUserRelationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条机构与操作员关系信息对象实例
    /// </summary>
    [DisplayName("获取单条机构与操作员关系信息对象实例")]
    Task<OrgUserRelationResponse> GetAsync(KeyOrgUserRelationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置机构与操作员关系信息
    /// </summary>
    [DisplayName("设置机构与操作员关系信息")]
    Task<bool> SetAsync(SetOrgUserRelationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置机构与操作员关系信息同步状态
    /// </summary>
    [DisplayName("设置机构与操作员关系信息同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除机构与操作员关系信息
    /// </summary>
    [DisplayName("删除机构与操作员关系信息")]
    Task<bool> DeleteAsync(KeyOrgUserRelationRequest request, CancellationToken cancellationToken = default);
}
