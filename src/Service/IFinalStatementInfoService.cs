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
/// 病人费用结算单信息服务接口
/// </summary>
[Description("病人费用结算单信息服务接口")]
public interface IFinalStatementInfoService : ISyncService, IService, ITransient, IPrivateDependency
{
    /// <summary>
    /// 获取病人费用结算单信息分页列表
    /// </summary>
    [DisplayName("获取病人费用结算单信息分页列表")]
    Task<IPagedList<FinalStatementInfoItemResponse>> PageAsync(PageFinalStatementInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人费用结算单信息列表
    /// </summary>
    [DisplayName("获取病人费用结算单信息列表")]
    Task<IEnumerable<FinalStatementInfoItemResponse>> GetListAsync(ListFinalStatementInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人费用结算单信息对象实例
    /// </summary>
    [DisplayName("获取单条病人费用结算单信息对象实例")]
    Task<FinalStatementInfoResponse> GetAsync(KeyFinalStatementInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用结算单信息
    /// </summary>
    [DisplayName("设置病人费用结算单信息")]
    Task<bool> SetAsync(SetFinalStatementInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用结算单信息费用来源
    /// </summary>
    [DisplayName("设置病人费用结算单信息费用来源")]
    Task<bool> SetCostsRootInAsync(SetCostsRootInRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用结算单信息同步状态
    /// </summary>
    [DisplayName("设置病人费用结算单信息同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人费用结算单信息
    /// </summary>
    [DisplayName("删除病人费用结算单信息")]
    Task<bool> DeleteAsync(KeyFinalStatementInfoRequest request, CancellationToken cancellationToken = default);
}
