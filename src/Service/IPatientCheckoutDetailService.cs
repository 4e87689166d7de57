using System.ComponentModel;
using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model;
using Rendanix.Model.Request;
using DotNetCore.CAP;
using Furion;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 病人检验明细信息服务接口
/// </summary>
[Description("病人检验明细信息服务接口")]
public interface IPatientCheckoutDetailService : ISyncService
{
    /// <summary>
    /// 获取病人检验明细信息分页列表
    /// </summary>
    /// <param name="request">分页请求</param>
    /// <returns>病人检验明细信息分页列表</returns>
    [DisplayName("获取病人检验明细信息分页列表")]
    Task<IPagedList<PatientCheckoutDetailItemResponse>> PageAsync(PagePatientCheckoutDetailRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人检验明细信息列表
    /// </summary>
    /// <param name="request">获取病人检验明细信息列表请求</param>
    /// <returns>病人检验明细信息列表</returns>
    [DisplayName("获取病人检验明细信息列表")]
    Task<IEnumerable<PatientCheckoutDetailItemResponse>> GetListAsync(ListPatientCheckoutDetailRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人检验明细信息对象实例
    /// </summary>
    /// <param name="request">病人检验明细信息主键请求参数</param>
    /// <returns></returns>
    [DisplayName("获取单条病人检验明细信息对象实例")]
    Task<PatientCheckoutDetailResponse> GetAsync(KeyPatientCheckoutDetailRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人检验明细信息
    /// </summary>
    /// <param name="request">设置病人检验明细信息请求参数</param>
    /// <returns></returns>
    [DisplayName("设置病人检验明细信息")]
    Task<bool> SetAsync(SetPatientCheckoutDetailRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人检验明细信息同步状态
    /// </summary>
    /// <param name="request">设置病人检验明细信息同步状态请求参数</param>
    /// <returns></returns>
    [DisplayName("设置病人检验明细信息同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人检验明细信息高低标识
    /// </summary>
    /// <param name="request">设置病人检验明细信息高低标识请求参数</param>
    /// <returns></returns>
    [DisplayName("设置病人检验明细信息高低标识")]
    Task<bool> SetHighLowFlagAsync(SetHighLowFlagRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人检验明细信息
    /// </summary>
    /// <param name="request">删除病人检验明细信息请求参数</param>
    /// <returns></returns>
    [DisplayName("删除病人检验明细信息")]
    Task<bool> DeleteAsync(KeyPatientCheckoutDetailRequest request,  CancellationToken cancellationToken = default);
}
