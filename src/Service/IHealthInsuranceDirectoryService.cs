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
/// 医保报销目录信息服务接口
/// </summary>
[Description("医保报销目录信息服务接口")]
public interface IHealthInsuranceDirectoryService : ISyncService, IService, ITransient, IPrivateDependency
{
    /// <summary>
    /// 获取医保报销目录信息分页列表
    /// </summary>
    [DisplayName("获取医保报销目录信息分页列表")]
    Task<IPagedList<HealthInsuranceDirectoryItemResponse>> PageAsync(PageHealthInsuranceDirectoryRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取医保报销目录信息列表
    /// </summary>
    [DisplayName("获取医保报销目录信息列表")]
    Task<IEnumerable<HealthInsuranceDirectoryItemResponse>> GetListAsync(ListHealthInsuranceDirectoryRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条医保报销目录信息对象实例
    /// </summary>
    [DisplayName("获取单条医保报销目录信息对象实例")]
    Task<HealthInsuranceDirectoryResponse> GetAsync(KeyHealthInsuranceDirectoryRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置医保报销目录信息
    /// </summary>
    [DisplayName("设置医保报销目录信息")]
    Task<bool> SetAsync(SetHealthInsuranceDirectoryRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置医保报销目录信息同步状态
    /// </summary>
    [DisplayName("设置医保报销目录信息同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除医保报销目录信息
    /// </summary>
    [DisplayName("删除医保报销目录信息")]
    Task<bool> DeleteAsync(KeyHealthInsuranceDirectoryRequest request, CancellationToken cancellationToken = default);
}
